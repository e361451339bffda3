/*
 * Moves the player body: Space sets an upward velocity while it is alive and has jumps left, and
 * landing on a SafePlatform restores two jumps. Touching a DeadlyObstacle, or leaving the vertical
 * band, calls gameOver on the LogicScript found by tag in Start.
 */
using UnityEngine;

public class CetScript : MonoBehaviour
{
    public LogicScript logic;
    public Rigidbody2D cetPhysics;

    public int no_of_jumps = 2;
    public float leapStrength = 9;
    public bool alive = true;
    public bool sit;
    public float boarder_y = 10.5f;
    // Start is called before the first frame update
    void Start()
    {
        logic = GameObject.FindGameObjectWithTag("Logic").GetComponent<LogicScript>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space) && alive && no_of_jumps > 0)
        {
            cetPhysics.velocity = Vector2.up * leapStrength;
            no_of_jumps--;
            sit = false;
        }
        // With boarder_y 10.5, a y of 11 or -10.6 calls gameOver on every frame spent outside, and
        // alive stays true.
        if (transform.position.y > boarder_y || transform.position.y < (-boarder_y))
        {
            logic.gameOver();
        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "DeadlyObstacle")
        {
            logic.gameOver();
            alive = false;
        }
        if (collision.gameObject.tag == "SafePlatform" && alive)
        {
            no_of_jumps = 2;
            sit = true;
        }
    }
}
