/*
 * Keeps the last awakened component in instance and opens storeURL on request.
 */
using UnityEngine;

public class CustomMoreGames : MonoBehaviour
{
	public static CustomMoreGames instance;
	public string storeURL;

	void Awake()
	{
		instance = this;
	}
	public void ShowMoreGames()
	{
		Application.OpenURL(storeURL);
	}
}
