// Host: the Unity player's part. It builds each scene's objects as the editor would wire them, then plays
// typed lines (see README), printing the screen after each.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

// Builds each scene's objects through the SceneManager.build callback, then treats each stdin line
// as a command: a ui message, a wait in 0.1-second frames, a goal trigger on the ball, or an input
// axis value. After every command one zero-length frame runs, then it prints the scene name, or in
// Game the scores, velocities, winner and restart button. The locals are captured by the callback
// and rebound on each Game build.
GameObject ui = null, button = null;
TextMeshProUGUI left = null, right = null, winner = null;
Rigidbody2D ball = null, paddle1 = null, paddle2 = null;

SceneManager.names = new[] { "MainMenu", "Difficulty", "Game", "Info" };
SceneManager.build = index =>
{
    ui = new GameObject(new MainMenu_Script(), new RestartGame_Script());
    if (index == 2)
    {
        GameManager manager = new GameManager();
        manager.leftScore = new Score_Script { text = left = new TextMeshProUGUI { text = "0" } };
        manager.rightScore = new Score_Script { text = right = new TextMeshProUGUI { text = "0" } };
        manager.endscene = new WinnerScript { text = winner = new TextMeshProUGUI() };
        manager.ges = new GameEndScene_Script { button = button = new GameObject() };
        new GameObject(manager, manager.ges);
        new GameObject(new Ball_Script { gameManager = manager, rb = ball = new Rigidbody2D(), Angle = 1 }, ball);
        new GameObject(new Player_Script { isPlayer1 = true, speed = 8, rb = paddle1 = new Rigidbody2D() }, paddle1);
        new GameObject(new Player_Script { speed = 8, rb = paddle2 = new Rigidbody2D() }, paddle2);
        new GameObject(new Collider2D(), new Goal_Script { id = 1 });
        new GameObject(new Collider2D(), new Goal_Script { id = 2 });
    }
};

SceneManager.LoadScene(0);
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    if (words.Length == 1)
    {
        ui.SendMessage(line);
    }
    else if (words[0] == "wait")
    {
        // For example, wait 1.5 gives Math.Round(15) = 15 frames, adding about 1.5 to Time.time at
        // timeScale 1.
        for (int frame = 0; frame < Math.Round(float.Parse(words[1]) * 10); frame++)
        {
            SceneManager.Frame(0.1f);
        }
    }
    else if (words[0] == "goal")
    {
        // For example, goal 2 passes the Collider2D of the object whose Goal_Script id is 2.
        // Objects without a Goal_Script compare as null and are skipped.
        ball.gameObject.SendMessage("OnTriggerEnter2D", SceneManager.objects
            .Find(goal => goal.GetComponent<Goal_Script>()?.id == int.Parse(words[1])).GetComponent<Collider2D>());
    }
    else
    {
        Input.axes[words[0]] = float.Parse(words[1]);
    }
    // Runs Update once without advancing time, so the command takes effect before the print.
    SceneManager.Frame(0);
    string scene = SceneManager.names[SceneManager.GetActiveScene().buildIndex];
    Console.WriteLine(scene != "Game" ? scene : $"Game {left.text} : {right.text} | ball {ball.velocity.x} {ball.velocity.y} | paddles "
        + $"{paddle1.velocity.y} {paddle2.velocity.y}{(winner.text != null ? " | " + winner.text : "")}{(button.activeSelf ? " | restart" : "")}");
}
