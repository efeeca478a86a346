/*
 * Hides two choice objects at start and shows them when a collider tagged Player enters this
 * object's trigger.
 */
using UnityEngine;

public class hideStart : MonoBehaviour
{
    public GameObject choosel;
    public GameObject choose2;

    void Start()
    {
        choosel.SetActive(false);
        choose2.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerEnter(Collider item)
    {
        if (item.tag == "Player")
        {
            // Nothing in this class hides them again afterwards.
            choosel.SetActive(true);
            choose2.SetActive(true);
        }
    }

}
