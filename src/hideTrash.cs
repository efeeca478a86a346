using UnityEngine;

public class hideTrash : MonoBehaviour
{
    public GameObject question;
    public GameObject choosel;
    public GameObject choose2;

    // Start is called before the first frame update
    void Start()
    {
        choosel.SetActive(false);
        choose2.SetActive(false);
        // Question starts hidden along with the choices until the player enters.
        question.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }



    /// <summary>
    /// Fires only for the tagged player and shows question and choices together.
    /// </summary>
    private void OnTriggerEnter(Collider item)
    {
        if (item.tag == "Player")
        {
            choosel.SetActive(true);
            choose2.SetActive(true);
            question.SetActive(true);
        }
    }

}
