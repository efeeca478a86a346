using UnityEngine;
using UnityEngine.SceneManagement;

public class goPaper: MonoBehaviour
{
    public GameObject question;
    public GameObject choosel;
    public GameObject choose2;
    public GameObject end;
    public GameObject end2;

    // Start is called before the first frame update
    void Start()
    {
        // End screens start hidden and are only shown by the E branch below.
        end.SetActive(false);
        end2.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnGUI()
    {
        if (Event.current.Equals(Event.KeyboardEvent("q")))
        {
            SceneManager.LoadScene(0);
        }
        // The inner check repeats the outer one, so one E press shows the end screens and quits in
        // the same event.
        if (Event.current.Equals(Event.KeyboardEvent("e")))
        {
            choosel.SetActive(false);
            choose2.SetActive(false);
            question.SetActive(false);
            end.SetActive(true);
            end2.SetActive(true);
            if (Event.current.Equals(Event.KeyboardEvent("e")))
            {
                // Application.Quit has no effect in the editor, so the end screens stay visible
                // there.
                Application.Quit();
            }
        }
    }


}
