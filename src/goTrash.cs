using UnityEngine;
using UnityEngine.SceneManagement;

public class goTrash : MonoBehaviour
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
        // Both keys lead to the same scene, build index 3.
        if (Event.current.Equals(Event.KeyboardEvent("q")) || Event.current.Equals(Event.KeyboardEvent("e")))
        {
            SceneManager.LoadScene(3);
        }
    }


}
