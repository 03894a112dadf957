/*
 * Central audio player. Each kind of sound has its own AudioSource, so a keystroke, a click, a
 * chat sound and a system sound can overlap without cutting each other off. Typing, backspace and
 * click sounds pick a random clip from their arrays, and only the keystroke picker avoids
 * repeating the previous clip. Chat and alert sounds replace the source's clip and restart it,
 * while log-in, turn-on and similar system sounds use PlayOneShot so several can layer on the same
 * source.
 */
using System;
using UnityEngine;

public class SoundManagerBehavior : MonoBehaviour {
	public AudioSource loopSource;
	public AudioSource listSource;
	public AudioSource chatSource;
	public AudioSource keySource;
	public AudioSource clickSource;
	public AudioSource systemSource;
	
	public AudioClip[] keyStrokes;
	public AudioClip[] backspaceStrokes;
	public AudioClip[] mouseClicks;
	
	public AudioClip pcLoop;
	public AudioClip pcHarddrive;
	public AudioClip signIn;
	public AudioClip signOut;
	public AudioClip chatSend;
	public AudioClip chatReceived;
	public AudioClip xpAlert;
	public AudioClip xpDismiss;
	public AudioClip xpLogIn;
	public AudioClip xpLogOut;
	public AudioClip xpTurnOn;
	public AudioClip xpTurnOff;
	public AudioClip computerStart;
	
	/// <summary>
	/// Index of the last keystroke clip; -1 before the first keystroke, so any first pick is
	/// accepted.
	/// </summary>
	private int lastKeystroke = -1;
	
	public static SoundManagerBehavior Instance
	{
		get {
			return GameObject.FindObjectOfType<SoundManagerBehavior>();
		}
	}
	
	public void PlayAmbientLoop() {
		loopSource.Play();
	}
	
	public void PlayKeystroke()
	{
		// Picks a key sound but avoids repeating the previous one, e.g. with 4 clips a repeat of 3
		// becomes 4 % 4 = 0.
		int rand = UnityEngine.Random.Range(0, keyStrokes.Length);
		if (rand == lastKeystroke)
		{
			// A repeat takes the next clip, wrapping over all of them; needs at least two clips.
			rand = (rand + 1) % keyStrokes.Length;
		}
		lastKeystroke = rand;
		keySource.clip = keyStrokes[rand];
		keySource.Play();
	}
	
	public void PlayBackspaceKeystroke()
	{
		// Unlike keystrokes, a backspace or click pick may repeat the previous clip.
		keySource.clip = backspaceStrokes[UnityEngine.Random.Range(0, backspaceStrokes.Length)];
		keySource.Play();
	}
	
	public void PlayMouseClick()
	{
		clickSource.clip = mouseClicks[UnityEngine.Random.Range(0, mouseClicks.Length)];
		clickSource.Play();
	}
	
	public void PlaySignIn(bool isBackground = false)
	{
		// Background sign-ins use listSource so they do not restart whatever is playing on
		// chatSource.
		if (isBackground)
		{
			listSource.clip = signIn;
			listSource.Play();
		}
		else
		{
			chatSource.clip = signIn;
			chatSource.Play();
		}
	}
	
	public void PlaySignOut(bool isBackground = false)
	{
		if (isBackground)
		{
			listSource.clip = signOut;
			listSource.Play();
		}
		else
		{
			chatSource.clip = signOut;
			chatSource.Play();
		}
	}
	
	public void PlayChatSend()
	{
		chatSource.clip = chatSend;
		chatSource.Play();
	}
	
	public void PlayChatReceived()
	{
		chatSource.clip = chatReceived;
		chatSource.Play();
	}
	
	/// <summary>
	/// Setting the clip and calling Play restarts systemSource, cutting off any sound already
	/// playing there.
	/// </summary>
	public void PlayXPAlert()
	{
		systemSource.clip = xpAlert;
		systemSource.Play();
	}
	
	public void PlayXPDismiss()
	{
		systemSource.clip = xpDismiss;
		systemSource.Play();
	}
	
	/// <summary>
	/// PlayOneShot leaves the source's current clip in place and layers this sound on top.
	/// </summary>
	public void PlayXPLogIn()
	{
		systemSource.PlayOneShot(xpLogIn);
	}
	
	public void PlayXPLogOut()
	{
		systemSource.PlayOneShot(xpLogOut);
	}
	
	public void PlayXPTurnOn()
	{
		systemSource.PlayOneShot(xpTurnOn);
	}
	
	public void PlayXPTurnOff()
	{
		systemSource.PlayOneShot(xpTurnOff);
	}
	
	public void PlayComputerStart()
	{
		systemSource.PlayOneShot(computerStart);
	}
	
	public void PlayHardrive()
	{
		systemSource.PlayOneShot(pcHarddrive);
	}
}
