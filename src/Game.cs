// Does Unity's part: builds the scene, then plays it a frame for each line of standard input.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Main registers BuildScene as the loader that LoadScene runs after clearing the scene, then plays
/// one frame with no input and one per input line, calling startGame first on "restart". BuildScene
/// fills the logic and cet fields that every Play call reads, so it must run before Play.
/// </summary>
public static class Game
{
    static LogicScript logic;
    static CetScript cet;

    static void BuildScene()
    {
        logic = new LogicScript { scoreTxt = new Text(), GGScreen = new GameObject("GGScreen") };
        logic.GGScreen.SetActive(false);
        new GameObject("Logic", logic);
        var body = new Rigidbody2D();
        cet = new CetScript { cetPhysics = body };
        new GameObject("Cet", cet, body, new Collider2D()) { layer = 3 };
        var platform = new GameObject("SafePlatform", new PlatformMoveScript { platformSpeed = 5 }, new ScoreTriggerScript());
        // Kept inactive, so frames skip it and tag lookups pass over it; the spawner only holds it
        // as its platform.
        platform.SetActive(false);
        new GameObject("Spawner", new PlatformSpawnerScript { platform = platform }) { position = new Vector3(20, 0, 0) };
        new GameObject("DeadlyObstacle");
    }

    static void Main()
    {
        SceneManager.loader = BuildScene;
        SceneManager.LoadScene("Game");
        Play(null);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line == "restart") logic.startGame();
            Play(line);
        }
    }

    static void Play(string line)
    {
        Input.spaceDown = line == "space";
        GameObject.Frame();
        // Only an active object tagged SafePlatform gets the trigger, and if none exists the call
        // on null throws. Any other line is looked up as a tag, so "DeadlyObstacle" sends cet a
        // collision naming that object.
        if (line == "score")
            GameObject.FindGameObjectWithTag("SafePlatform").SendMessage("OnTriggerEnter2D", cet.gameObject.GetComponent<Collider2D>());
        else if (GameObject.FindGameObjectWithTag(line) is GameObject other)
            cet.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other });
        // The object count includes inactive objects, such as the platform template and the hidden
        // GGScreen.
        Console.WriteLine($"score {logic.scoreTxt.text} jumps {cet.no_of_jumps} y {cet.transform.position.y:0.0} objects {GameObject.scene.Count}"
            + (logic.GGScreen.activeSelf ? " GAME OVER" : ""));
    }
}
