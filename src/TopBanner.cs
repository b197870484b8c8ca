/*
 * Banner component whose start, click and load handlers do nothing.
 */
using UnityEngine;

public class TopBanner : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnBannerClicked()
	{
	}

	private void OnBannerLoaded()
	{
	}
}
