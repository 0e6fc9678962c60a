/*
 * In scene 1, shows the no-ads button unless a saved PlayerPrefs flag equals 1. In scene 0, Escape
 * toggles a more-games panel whose morepanelActive flag trails its activation by half a second,
 * and its buttons either show more games and then hide the panel, or end the process.
 */
using UnityEngine;
using System.Collections;
using System.Diagnostics;
using UnityEngine.UI;

public class More_Games : MonoBehaviour
{
	public GameObject MoreGamesPanel;
	public GameObject NOadsButton;
	public bool moreGamesShown = false;
	public bool morepanelActive = false;

	void Start()
	{
	
		if (Application.loadedLevel == 1)
		{
		
			if (PlayerPrefs.GetInt("MountainRacingNoAds") != 1)
			{
				NOadsButton.SetActive(true);
			}
			else
			{
				NOadsButton.SetActive(false);
			}
		}
		
	}
	void Update()
	{
		if (Application.loadedLevel == 0 && Input.GetKeyUp(KeyCode.Escape))
		{
			// Because morepanelActive changes only after the half-second wait, a second Escape
			// within that time matches neither branch and is ignored; while moreGamesShown is
			// true, Escape never opens the panel.
			if (!MoreGamesPanel.activeInHierarchy && !morepanelActive && !moreGamesShown)
				StartCoroutine(MorePanelActive());
			else if (MoreGamesPanel.activeInHierarchy && morepanelActive)
				StartCoroutine(MorePanelInactive());
		}
		
	}
	IEnumerator MorePanelActive()
	{
		MoreGamesPanel.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		morepanelActive = true;
	}
	IEnumerator MorePanelInactive()
	{
		MoreGamesPanel.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		morepanelActive = false;
	}
	public void MoreOk()
	{
		if (Application.loadedLevel == 0)
		{
			CustomMoreGames.instance.ShowMoreGames();
			StartCoroutine(MorePanelInactive());
		}
		
	}
	public void MoreClose()
	{
		StartCoroutine(MorePanelInactive());
		// The process ends at once, so the coroutine started above never resets morepanelActive.
		Process.GetCurrentProcess().Kill();
	}
}
