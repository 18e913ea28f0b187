/*
 * Handles a menu button: on scene 0 it just moves to scene 1; elsewhere it stores this button's
 * color and moves on only if the saved progress has unlocked it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BtnScript : MonoBehaviour {

    public int playerColor = 1;

	// Use this for initialization
	void Start () { }
	
	// Update is called once per frame
	void Update () { }


	public void OnMouseDownEventTrigger () {
        Debug.Log("OnMouseDown: " + SceneManager.GetActiveScene().buildIndex);
        if(SceneManager.GetActiveScene().buildIndex == 0)
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
            return;
        }
        Debug.Log("OnMouseDown");
        // GetInt gives 0 when TopLevel was never saved, so then only playerColor 1 passes; a
        // TopLevel of 2 allows colors up to 3.
        int topLevel = PlayerPrefs.GetInt("TopLevel");
        if (topLevel < playerColor - 1)
            return;
        PlayerPrefs.SetInt("playerColor", playerColor);
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
	}
}
