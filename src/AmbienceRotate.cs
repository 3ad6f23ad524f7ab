/*
 * Mutes or unmutes the attached AudioSource each frame, playing at full volume only while J or K
 * is held.
 */
using UnityEngine;

public class AmbienceRotate : MonoBehaviour
{
	private AudioSource audioSource;
	public AudioClip ambienceRotate;
	public float volume;
	public bool test;

	void Start()
	{
		audioSource = GetComponent<AudioSource>();
	}

	void Update()
	{
		if (Input.GetKey(KeyCode.J) || Input.GetKey(KeyCode.K)) {
			volume = 1;
		} else {
			volume = 0;
		}

		audioSource.volume = volume;
	}
}
