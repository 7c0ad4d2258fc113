// Replacement for GoKit's GoTweenChain, which no registry serves: position tweens played one after
// another as the host's frames pass, after which the chain's completion handler runs.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoTweenChain
{
	class Tween
	{
		public Transform target;
		public float duration;
		public Vector3 end;
	}

	readonly Queue<Tween> tweens = new Queue<Tween>();
	Action onComplete;
	Vector3 start;
	float elapsed;

	/// <summary>
	/// Moves target from where it stands when this tween begins to end, over duration seconds.
	/// </summary>
	public GoTweenChain appendPosition(Transform target, float duration, Vector3 end)
	{
		tweens.Enqueue(new Tween { target = target, duration = duration, end = end });
		return this;
	}

	public GoTweenChain setOnCompleteHandler(Action onComplete)
	{
		this.onComplete = onComplete;
		return this;
	}

	public void play()
	{
		GoTweenChainPlayer.Play(this);
	}

	/// <summary>
	/// Advances the chain by one frame; true once it is done and its handler has run.
	/// </summary>
	internal bool update(float deltaTime)
	{
		var tween = tweens.Peek();
		if (elapsed == 0f) start = tween.target.position;
		elapsed += deltaTime;
		tween.target.position = Vector3.Lerp(start, tween.end, Math.Min(elapsed / tween.duration, 1f));
		if (elapsed < tween.duration) return false;
		tweens.Dequeue();
		elapsed = 0f;
		if (tweens.Count > 0) return false;
		if (onComplete != null) onComplete();
		return true;
	}
}

/// <summary>
/// The behaviour, on a GameObject of its own, whose Update advances the playing chains each frame.
/// </summary>
class GoTweenChainPlayer : MonoBehaviour
{
	static readonly List<GoTweenChain> playing = new List<GoTweenChain>();
	static GoTweenChainPlayer player;

	internal static void Play(GoTweenChain chain)
	{
		if (player == null) player = new GameObject("GoKit").AddComponent<GoTweenChainPlayer>();
		playing.Add(chain);
	}

	void Update()
	{
		foreach (var chain in playing.ToArray())
		{
			if (chain.update(Time.deltaTime)) playing.Remove(chain);
		}
	}
}
