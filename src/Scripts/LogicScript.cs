/*
 * Holds the score shown in the UI text, restarts by reloading the active scene, and shows the
 * game-over screen when gameOver is called.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class LogicScript : MonoBehaviour
{
    public int score;
    public Text scoreTxt;
    public GameObject GGScreen;
    // Start is called before the first frame update
    void Start()
    {
        score = 0;
        scoreTxt.text = score.ToString();
    }

    [ContextMenu("Increment Score")]
    public void addScore()
    {
        score = score + 1;
        scoreTxt.text = score.ToString();
    }

    public void startGame()
    {
        // Reloading rebuilds the scene, so Start sets score back to zero.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void gameOver()
    {
        GGScreen.SetActive(true);
    }
}
