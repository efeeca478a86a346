using UnityEngine;

public class hidePaper : MonoBehaviour
{
    public GameObject question;
    public GameObject choosel;
    public GameObject choose2;

    // Start is called before the first frame update
    void Start()
    {
        // All three references must be assigned in the inspector or Start throws.
        choosel.SetActive(false);
        choose2.SetActive(false);
        question.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }



    /// <summary>
    /// Only the object tagged Player reveals the prompts; they stay shown after leaving.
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
