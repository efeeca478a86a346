using UnityEngine;

public class ant1Move : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Turning points at z 14 and 6; each step moves x by the same amount as z, so the path is
        // diagonal.
        if(this.gameObject.transform.position.z  > 14) {
            direction = -1;
            this.gameObject.transform.rotation = Quaternion.Euler(0, 0, 0);
        }
        else if (this.gameObject.transform.position.z < 6) {
            direction = 1;
            this.gameObject.transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        
        // At 0.001 per frame, one pass of 8 units in z takes 8000 frames, tied to frame rate.
        this.gameObject.transform.position += new Vector3(0.001f * direction, 0, 0.001f * direction);

    }

    private int direction = 1;

}
