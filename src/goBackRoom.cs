using UnityEngine;
using UnityEngine.SceneManagement;

public class goBackRoom : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnGUI()
    {
        // OnGUI can run several times per frame; the match holds only for the key event itself.
        if (Event.current.Equals(Event.KeyboardEvent("q")))
        {
            // Loads by build index, so reordering scenes in build settings changes the target.
            SceneManager.LoadScene(4);
        }
    }


}
