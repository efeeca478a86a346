using UnityEngine;
using UnityEngine.SceneManagement;

public class goNoAir : MonoBehaviour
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
        // Q and E each load a different scene by build index.
        if (Event.current.Equals(Event.KeyboardEvent("q")))
        {
            SceneManager.LoadScene(1);
        }
        if (Event.current.Equals(Event.KeyboardEvent("e")))
        {
            // Build index 2; both targets depend on scene order in build settings.
            SceneManager.LoadScene(2);
        }
    }


}
