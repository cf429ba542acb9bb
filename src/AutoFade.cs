using UnityEngine;
using System.Collections;

/// <summary>
/// Scene change behind a full-screen overlay. One fader object, kept through loads, fades the
/// overlay of the given colour in over fadeOutTime, loads the level, then fades it out over
/// fadeInTime. A call while a fade runs is ignored, as Home calls it on every held frame.
/// </summary>
public class AutoFade : MonoBehaviour
{
	private static AutoFade m_Instance = null;
	private bool m_Fading = false;

	private static AutoFade Instance
	{
		get
		{
			if (m_Instance == null)
			{
				GameObject fader = new GameObject("AutoFade");
				fader.AddComponent<GUITexture>().enabled = false;
				DontDestroyOnLoad(fader);
				m_Instance = fader.AddComponent<AutoFade>();
			}
			return m_Instance;
		}
	}

	public static void LoadLevel(string aLevelName, float aFadeOutTime, float aFadeInTime, Color aColor)
	{
		if (Instance.m_Fading)
			return;
		Instance.StartCoroutine(Instance.Fade(aLevelName, aFadeOutTime, aFadeInTime, aColor));
	}

	private IEnumerator Fade(string aLevelName, float aFadeOutTime, float aFadeInTime, Color aColor)
	{
		m_Fading = true;
		float alpha = 0;
		SetOverlay(aColor, alpha);
		while (alpha < 1)
		{
			yield return null;
			alpha = Mathf.Clamp(alpha + Time.deltaTime / aFadeOutTime, 0, 1);
			SetOverlay(aColor, alpha);
		}
		Application.LoadLevel(aLevelName);
		while (alpha > 0)
		{
			yield return null;
			alpha = Mathf.Clamp(alpha - Time.deltaTime / aFadeInTime, 0, 1);
			SetOverlay(aColor, alpha);
		}
		m_Fading = false;
	}

	/// <summary>The overlay shows while its alpha is above 0; drawing it is the renderer's part.</summary>
	private void SetOverlay(Color aColor, float aAlpha)
	{
		aColor.a = aAlpha;
		guiTexture.color = aColor;
		guiTexture.enabled = aAlpha > 0;
	}
}
