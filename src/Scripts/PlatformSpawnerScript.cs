/*
 * Creates a copy of the platform prefab in Start and again each time the timer passes spawnRate.
 * Each copy is placed at the spawner's x and at a random height within platformHeightOffset of the
 * spawner's y.
 */
using UnityEngine;

public class PlatformSpawnerScript : MonoBehaviour
{
    public GameObject platform;
    public float spawnRate = 2;

    public float platformHeightOffset = 3;

    private float timer;
    // Start is called before the first frame update
    void Start()
    {
        spawnPipe();
    }

    // Update is called once per frame
    void Update()
    {
        if (timer < spawnRate)
        {
            timer = timer + Time.deltaTime;
        }
        else
        {
            spawnPipe();
            // Resetting to zero drops any extra time, so each gap runs a little longer than
            // spawnRate.
            timer = 0;
        }
    }
    private void spawnPipe()
    {
        float lowestPoint = transform.position.y - platformHeightOffset;
        float highestPoint = transform.position.y + platformHeightOffset;
        // With the spawner at y 0 and an offset of 3, the height is picked between -3 and 3.
        Instantiate(platform, new Vector3(transform.position.x, Random.Range(lowestPoint, highestPoint), 0), transform.rotation);
    }
}
