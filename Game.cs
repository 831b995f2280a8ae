// The host's part: builds the scenes as Unity's editor would, plays frames from standard input, prints the screen.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Build fills these in each time a level scene loads; when scene 0 is active, the output line
// reads only the scene name, so they are not used then.
Transform player = null, cam = null;
Rigidbody rb = null;
Text text = null;
GameObject pauseui = null, doneui = null;
SceneManager.names = new[] { "level0", "level1", "level2" };
// LoadScene clears every component and pending Invoke before calling Build, so each load rebuilds
// the scene from nothing.
SceneManager.build = Build;
SceneManager.LoadScene(0);
for (string line; (line = Console.ReadLine()) != null;)
{
    // Each input line is one command: one of the words below, or the keys held for some frames.
    var word = line.Split(' ');
    if (word[0] == "hit")
    {
        Frame.Send(Frame.all.OfType<player_coll>(), "OnCollisionEnter", new Collision { collider = new Collider { tag = word[1] } });
    }
    else if (word[0] == "enter")
    {
        Frame.Send(Frame.all.OfType<end_trigger>(), "OnTriggerEnter");
    }
    else if (word[0] == "fall")
    {
        // VelocityChange skips the deltaTime scale, so the player's downward speed grows by 10 at
        // once.
        rb.AddForce(0, -10, 0, ForceMode.VelocityChange);
    }
    else if (Frame.all.Any(c => c.GetType().GetMethod(word[0]) != null))
    {
        Frame.Send(Frame.all, word[0]);
    }
    else
    {
        // A trailing number sets the frame count but is still passed in the keys: "a 3" steps
        // three frames with keys "a" and "3"; without a number, one frame.
        for (int i = int.TryParse(word[^1], out i) ? i : 1; i > 0; i--)
        {
            Frame.Step(word);
        }
    }
    var scene = SceneManager.GetActiveScene();
    Console.WriteLine(scene.buildIndex == 0 ? scene.name : $"{scene.name} score {text.text} player {player.position} camera {cam.position}"
        + (pauseui.activeSelf ? " paused" : "") + (doneui.activeSelf ? " completed" : ""));
}

void Build(int index)
{
    if (index == 0)
    {
        new start_game();
        return;
    }
    player = new Transform { position = new Vector3(0, 0.5f, 0) };
    rb = new Rigidbody { transform = player };
    new player_coll { movement = new player_movement { rb = rb } };
    new end_trigger();
    cam = new camera_move { player = player, offset = new Vector3(0, 1, -5) }.transform;
    cam.position = new Vector3(0, 1.5f, -5);
    new score { player = player, scoretext = text = new Text { text = "0" } };
    pauseui = new GameObject { activeSelf = false };
    doneui = new GameObject { activeSelf = false };
    new game_manager { PauseMenuUI = pauseui, game_completed_ui = doneui };
    new pausemenu_ { PauseMenuUI = pauseui };
    new next_scene();
    new replay_scrpit();
}
