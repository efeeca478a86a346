using UnityEngine;

public class walkMill : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Patrols along x between -15 and 0, facing 90 or 270 degrees by direction.
        if (this.gameObject.transform.position.x > 0)
        {
            direction = -1;
            this.gameObject.transform.rotation = Quaternion.Euler(0, 90, 0);
        }
        else if (this.gameObject.transform.position.x < -15)
        {
            direction = 1;

            this.gameObject.transform.rotation = Quaternion.Euler(0, 270, 0);
        }

        // 0.003 per frame crosses the 15-unit span in 5000 frames.
        this.gameObject.transform.position += new Vector3(0.003f * direction, 0, 0);
    }

    private int direction = 1;


}
