using System;
using UnityEngine;

/// <summary>
/// Swaps each child SpriteRenderer's sprite for the one with the same name in
/// Resources/Snake/&lt;spriteSheetName&gt;; the head repeats this every frame.
/// </summary>
public class ReSkinAnimation : MonoBehaviour
{
	public string spriteSheetName;

	// Called by Unity when the object is created
	private void Start()
	{
			// Grab the sprites from the spritesheet
			Sprite[] resourcesSprites = 
				Resources.LoadAll<Sprite>
					("Snake/" + spriteSheetName);

			// Notice that we are now using GetComponentsInChildren<SpriteRenderer>() 
			// rather than a single GetComponent<SpriteRenderer>().
			foreach (SpriteRenderer spriteRenderer in 
				GetComponentsInChildren<SpriteRenderer>())
			{
				// A renderer with no sprite assigned would throw here.
				string spriteName = spriteRenderer.sprite.name;

				Sprite resourceSprite = Array.Find(resourcesSprites, 
					item => item.name == spriteName);

				if (resourceSprite)
				{
					spriteRenderer.sprite = resourceSprite;
				}
			}
	}

	// Called by Unity after the animation has been applied each frame
	private void LateUpdate()
	{
		// Is it the snake head?
		if (gameObject.tag.Equals(Settings.SnakeHead))
		{
				// Grab the sprites from the spritesheet
				Sprite[] resourcesSprites = Resources.LoadAll<Sprite>("Snake/" + spriteSheetName);

				// It is the snake head
				// Notice that we are now using GetComponentsInChildren<SpriteRenderer>() 
				// rather than a single GetComponent<SpriteRenderer>().
				foreach (SpriteRenderer spriteRenderer in 
					GetComponentsInChildren<SpriteRenderer>())
				{
					string spriteName = spriteRenderer.sprite.name;

					// Matching is by exact sprite name, so animation frames must share names with
					// the skin sheet's sprites.
					Sprite resourceSprite = Array.Find(resourcesSprites, 
						item => item.name == spriteName);

					// Sprites with no same-named match keep their current sprite rather than being
					// cleared.
					if (resourceSprite)
					{
						spriteRenderer.sprite = resourceSprite;
					}
				}
		}
	}
}
