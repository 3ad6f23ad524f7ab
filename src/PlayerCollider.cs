/*
 * Tracks the player's pickups through trigger contacts, and flags death when playerObject falls
 * below y = -40 or touches a Death-tagged trigger. Each pickup is deactivated on contact so it
 * cannot fire again, and it plays its own one-shot sound through the shared AudioSource. This
 * class only ever sets the public flags and increments the coin count; nothing here resets them.
 */
using UnityEngine;

public class PlayerCollider : MonoBehaviour
{
	public bool redCollected;
	public bool greenCollected;
	public bool blueCollected;
	public bool finishCollected;
	public int coinsCollected;
	public bool death;

	private AudioSource audioSource;
	public AudioClip effectCollectRed;
	public AudioClip effectCollectGreen;
	public AudioClip effectCollectBlue;
	public AudioClip effectCollectFinish;
	public AudioClip effectCollectCoin;
	public GameObject playerObject;

	void Start()
	{
		audioSource = GetComponent<AudioSource>();
	}

	void Update()
	{
		if (playerObject.transform.position.y < -40) {
			death = true;			
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag("Coin")) {
			other.gameObject.SetActive (false);
			coinsCollected++;
			audioSource.PlayOneShot (effectCollectCoin, 1f);
		}

		if (other.gameObject.CompareTag("RedConsole")) {
			other.gameObject.SetActive (false);
			redCollected = true;
			audioSource.PlayOneShot (effectCollectRed, 1f);
		}

		if (other.gameObject.CompareTag("GreenConsole")) {
			other.gameObject.SetActive (false);
			greenCollected = true;
			audioSource.PlayOneShot (effectCollectGreen, 1f);
		}

		if (other.gameObject.CompareTag("BlueConsole")) {
			other.gameObject.SetActive (false);
			blueCollected = true;
			audioSource.PlayOneShot (effectCollectBlue, 1f);
		}

		if (other.gameObject.CompareTag("Finish")) {
			other.gameObject.SetActive (false);
			finishCollected = true;
			audioSource.PlayOneShot(effectCollectFinish, 1f);
		}

		// Unlike pickups, a Death trigger stays active, so the flag is set again on every later
		// contact.
		if (other.gameObject.CompareTag("Death")) {
			death = true;			
		}

	}

}
