using UnityEngine;

public class ScoreTriggerScript : MonoBehaviour
{
    public LogicScript logic;
    public CetScript cet;
    // Start is called before the first frame update
    void Start()
    {
        logic = GameObject.FindGameObjectWithTag("Logic").GetComponent<LogicScript>();
        cet = GameObject.FindGameObjectWithTag("Cet").GetComponent<CetScript>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Scores only for objects on layer 3, and never after the cet's alive flag clears.
        if (collision.gameObject.layer == 3 && cet.alive)
        {
            logic.addScore();
        }
    }
}
