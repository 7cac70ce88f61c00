/*
 * Plays the wall animation and sound on wall_on, then ignores further calls until a 27-second
 * coroutine re-arms it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class wall_control : MonoBehaviour
{
	Animator anim;
	public AudioClip clip_wall;

	
	// Start is called before the first frame update
	bool canTrigger = true;
	void Start()
    {
		anim = GetComponent<Animator>();
    }

	public void wall_on()
	{
		if (canTrigger == true)
		{
			anim.Play(0);
			// Cleared before the coroutine starts, so repeated calls during the wait do nothing.
			canTrigger = false;
			StartCoroutine(wait_time());

			AudioSource.PlayClipAtPoint(clip_wall, transform.position);
		}
	}
	IEnumerator wait_time()
	{

		yield return new WaitForSeconds(27f);
		canTrigger = true;
	}
}
