/*
 * Builds a small scene of player, camera and timer objects from components and drives it by hand.
 * Frame advances the shared static Time, sends FixedUpdate and then Update to each listed object,
 * and then resumes coroutines that are due. Hit and Enter deliver a collision or trigger message
 * to the player, carrying a new object with the given tag. Main plays a scripted run and prints
 * the force, camera position, score, timer, music state and final text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Does Unity's part: holds the level's objects, runs frames, delivers hits.
public class Level
{
    public GameObject player = new();
    public GameObject camera = new();
    public PlayerMove move;
    public soundLauncher sound;
    public Timeer timeer;
    GameObject[] objects;

    public Level()
    {
        // Time is static, so each new Level resets the clock; otherwise time left by an earlier
        // Level would carry into this one.
        Time.time = 0;
        player.AddComponent<Rigidbody>();
        player.AddComponent<AudioSource>();
        move = player.AddComponent<PlayerMove>();
        move.screenscore = New<Text>();
        move.FinalScore = New<Text>();
        sound = player.AddComponent<soundLauncher>();
        sound.audioSource2 = New<AudioSource>();
        sound.audioSource3 = New<AudioSource>();
        sound.audioSource4 = New<AudioSource>();
        camera.transform.position = new(0, 0, -10);
        camera.AddComponent<Camerafollow>().Target = player.transform;
        timeer = New<Timeer>();
        timeer.timertext = New<Text>();
        // Only these three objects get Start, FixedUpdate and Update; the text and audio objects
        // made by New receive no messages.
        objects = new[] { player, camera, timeer.gameObject };
        // Start is sent after every field is assigned, so Start can already use the texts and
        // audio sources.
        Array.ForEach(objects, o => o.SendMessage("Start"));
    }

    static T New<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    public void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        // Coroutines resume after both passes, at the new Time.time, so one that falls due during
        // this step runs within the same Frame call.
        Array.ForEach(objects, o => o.SendMessage("FixedUpdate"));
        Array.ForEach(objects, o => o.SendMessage("Update"));
        MonoBehaviour.ResumeCoroutines();
    }

    public void Hit(string tag) => player.SendMessage("OnCollisionEnter", new Collision(new GameObject { tag = tag }));

    public void Enter(string tag) => player.SendMessage("OnTriggerEnter", new GameObject { tag = tag }.AddComponent<Collider>());

    static void Main()
    {
        var level = new Level();
        Input.axes["Horizontal"] = 1;
        Input.buttons.Add("Jump");
        // 375 frames of 0.02 s cover 7.5 s; i % 125 == 0 at i = 0, 125 and 250, so the hits land
        // at 0, 2.5 and 5 seconds.
        for (int i = 0; i < 375; i++)
        {
            if (i % 125 == 0)
            {
                level.Hit("Nutri");
            }
            level.Frame(0.02f);
        }
        level.Enter("esto");
        level.Enter("colo");
        level.player.transform.position = new(40, 2, 0); // Unity's physics would carry it
        level.Frame(0.02f);
        level.Hit("EndLevel");
        Console.WriteLine($"Force {level.player.GetComponent<Rigidbody>().force}, camera {level.camera.transform.position}");
        Console.WriteLine($"Score {level.move.screenscore.text}, timer {level.timeer.timertext.text}, colo music {level.sound.audioSource3.isPlaying}");
        Console.WriteLine(level.move.FinalScore.text);
    }
}
