using UnityEngine;

/// <summary>
/// Patrols along z between -16 and 9, flipping its facing at each end.
/// </summary>
public class antMove : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {
        if (this.gameObject.transform.position.z > 9)
        {
            direction = -1;
            this.gameObject.transform.rotation = Quaternion.Euler(0, 0, 0);
        }
        else if (this.gameObject.transform.position.z < -16)
        {
            direction = 1;
            this.gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        
        // Step is per frame, not scaled by deltaTime, so speed varies with frame rate.
        this.gameObject.transform.position += new Vector3(0, 0, 0.01f * direction);
    }

    private int direction = 1;


}
