// Plays Unity's part, no more: builds a snake, calls Start, then LateUpdate.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	// args: a skin sheet, then its sprites' names
	public static void Main(string[] args)
	{
		var sheet = Resources.assets["Snake/" + args[0]] = args[1..].Select(n => new Sprite { name = n }).ToArray();
		foreach (string part in new[] { "head", "body" })
		{
			SpriteRenderer shown = new GameObject().AddComponent<SpriteRenderer>();
			ReSkinAnimation skin = new GameObject { children = { shown.gameObject } }.AddComponent<ReSkinAnimation>();
			skin.spriteSheetName = args[0];
			if (part == "head")
			{
				skin.gameObject.tag = Settings.SnakeHead;
			}
			foreach (string method in new[] { "Start", "LateUpdate" })
			{
				// The animation's new frame
				shown.sprite = new Sprite { name = part };
				skin.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(skin, null);
				Console.WriteLine($"{method}: {part} " + (sheet.Contains(shown.sprite) ? "from " + args[0] : "kept"));
			}
		}
	}
}
