/*
 * Runs one level from the command line and prints what happens. It awakens GameManager and
 * SoundEffects, starts the level whose id is the first argument, then makes one trigger per
 * INFO@SECOND argument. It then advances the shared clock in half-second frames, updating the game
 * and firing the triggers due in each frame, until the level ends or 600 seconds pass.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: does the engine's part for one level. Usage: LEVEL_ID [INFO@SECOND ...]
/// </summary>
public class Program{
    public static void Main(string[] args){
        GameManager game = new GameManager();
        game.SendMessage("Awake");
        SoundEffects sounds = new SoundEffects();
        sounds.audioSource = new AudioSource();
        sounds.checkPointSound = new AudioClip();
        sounds.checkPointSound.name = "checkpoint";
        sounds.SendMessage("Awake");

        game.startLevel(int.Parse(args[0]));
        List<PositionTrigger> triggers = new List<PositionTrigger>();
        List<float> seconds = new List<float>();
        for(int i = 1; i < args.Length; i++){
            string[] parts = args[i].Split('@');
            PositionTrigger trigger = new PositionTrigger();
            trigger.info = parts[0];
            // Start comes after startLevel, because checkpoint triggers register with the mode
            // object that startLevel creates.
            trigger.SendMessage("Start");
            triggers.Add(trigger);
            seconds.Add(float.Parse(parts[1], CultureInfo.InvariantCulture));
        }

        Time.deltaTime = 0.5f;
        while(game.levelRunning && Time.time < 600){
            Time.time += Time.deltaTime;
            game.SendMessage("Update");
            for(int i = 0; i < triggers.Count; i++){
                // A trigger fires in the frame whose interval (previous time, current time] holds
                // its second. For example, 5 fires at frame 5.0, since 5 > 4.5 and 5 <= 5.
                if(game.levelRunning && seconds[i] > Time.time - Time.deltaTime && seconds[i] <= Time.time){
                    triggers[i].SendMessage("OnTriggerEnter", new Collider());
                    Console.WriteLine(Time.time + "s " + triggers[i].info + " " + game.checkPointInfo);
                }
            }
        }
        Console.WriteLine(game.levelRunning ? "still running" : game.deathMessage ?? game.levelStars + " stars");
    }
}
