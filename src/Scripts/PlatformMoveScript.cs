using UnityEngine;

public class PlatformMoveScript : MonoBehaviour
{
    public float platformSpeed;

    public float boarder_x = -25;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // deltaTime makes platformSpeed units per second.
        transform.position = transform.position + (Vector3.left * platformSpeed) * Time.deltaTime;

        // Removes platforms left of boarder_x so they don't accumulate.
        if (transform.position.x < boarder_x)
        {
            Destroy(gameObject);
        }
    }
}
