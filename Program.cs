// The example: plays the engine's part, one frame for each line of input.
using System;
using UnityEngine;

/// <summary>
/// Sets up a player and an ambience object, each with an audio source plus its own behaviour, and
/// sends each Start once. Frame turns one input line into one frame: it applies keys, height and
/// trigger entries to the player, sends Update to the player then the ambience, and reports their
/// fields.
/// </summary>
public class Program
{
	private GameObject player = new();
	private GameObject ambience = new();
	private PlayerCollider playerCollider;
	private AudioSource ambienceAudio;

	public Program()
	{
		player.AddComponent<AudioSource>();
		playerCollider = player.AddComponent<PlayerCollider>();
		playerCollider.playerObject = player;
		ambienceAudio = ambience.AddComponent<AudioSource>();
		ambience.AddComponent<AmbienceRotate>();
		player.SendMessage("Start");
		ambience.SendMessage("Start");
	}

	public string Frame(string line)
	{
		Input.held.Clear();
		foreach (var word in line.Split()) {
			// Numbers are tried first, so a word such as 1 sets the height rather than a key.
			if (float.TryParse(word, out var y)) {
				player.transform.position.y = y;
			} else if (Enum.TryParse<KeyCode>(word, out var key)) {
				Input.held.Add(key);
			} else {
				player.SendMessage("OnTriggerEnter", new GameObject { tag = word }.AddComponent<Collider>());
			}
		}
		player.SendMessage("Update");
		ambience.SendMessage("Update");
		var c = playerCollider;
		return $"coins {c.coinsCollected} red {c.redCollected} green {c.greenCollected} blue {c.blueCollected} finish {c.finishCollected} death {c.death} sounds {c.GetComponent<AudioSource>().played} volume {ambienceAudio.volume}";
	}

	static void Main()
	{
		var program = new Program();
		while (Console.ReadLine() is string line) {
			Console.WriteLine(program.Frame(line));
		}
	}
}
