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
        // The first E press shows the end screens, the next one quits.
        if (Event.current.Equals(Event.KeyboardEvent("e")))
        {
            bool endShown = end.activeSelf;
            choosel.SetActive(false);
            choose2.SetActive(false);
            question.SetActive(false);
            end.SetActive(true);
            end2.SetActive(true);
            if (endShown)
            {
                // Application.Quit has no effect in the editor, so the end screens stay visible
                // there.
                Application.Quit();
            }
        }
    }


}
