/*
 * Builds a camera rig with animated children and music, starts it, then sends a rock and the
 * player twice into each of three trigger objects, calling Update after every entry.
 */
using UnityEngine;

class Program {
	// The engine's part: a rock, then the player twice, enter each trigger.
	static void Main (){
		var arch = new GameObject("Arch", new ArchCamera {
			camera = new GameObject("Camera", new Animator()),
			bear = new GameObject("Bear", new Animator()),
			jump = new GameObject("Jump", new Animator()),
			jostik = new GameObject("Jostik", new Animator()),
			bearLife = new GameObject("BearLife"),
			audio = new GameObject("Music", new AudioSource())
		}, new AudioSource());
		arch.SendMessage("Start");
		Collider rock = new(), player = new();
		new GameObject("Rock", rock);
		// Only this object gets the Player tag; the rock's tag stays null, so CompareTag("Player")
		// holds for the player alone.
		new GameObject("Player", player) { tag = "Player" };
		foreach (var trigger in new[] { arch,
				new GameObject("FitnessClub", new CreateFitnessClubPrefab { area = "FitnessClub" }),
				new GameObject("Pool", new CreateFitnessClubPrefab { area = "Pool" }) })
			foreach (var other in new[] { rock, player, player }){
				trigger.SendMessage("OnTriggerEnter", other);
				trigger.SendMessage("Update");
			}
	}
}
