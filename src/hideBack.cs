/*
 * Keeps two choice objects hidden from the first frame and shows both once a collider tagged
 * Player enters this object's trigger.
 */
using UnityEngine;

public class hideBack : MonoBehaviour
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
            // This class never hides them again, so they stay shown.
            choosel.SetActive(true);
            choose2.SetActive(true);
        }
    }

}
