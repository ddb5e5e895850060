/*
 * Drives the in-game HUD. Each frame it copies the score into the label, and StartGame hides the
 * start screen. On game over it shows the panel with the saved high score and swaps the camera's
 * background audio for game-over music. Replay and Menu reload scenes and tear down the current
 * ads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIManager : MonoBehaviour
{
    /// <summary>
    /// Set by the first UIManager to wake; later ones leave it unchanged.
    /// </summary>
    public static UIManager instance;

    public Text scoreText;

    public GameObject gameOverPanel;
    public GameObject StartUI;
    public GameObject GameOverImg;

    public Text HighScoreText;

    void Awake()
    {
        if(instance == null)
        {
            //this is the instance
            instance = this;
        }
    }

    // Update is called once per frame
    void Update()
    {
        scoreText.text = ScoreManager.instance.score.ToString();
    }

    public void StartGame()
    {
        StartUI.SetActive(false);
    }

    public void GameOver()
    {
        GameOverImg.SetActive(true);
        HighScoreText.text = "HIGH SCORE " + PlayerPrefs.GetInt("HighScore");
        gameOverPanel.SetActive(true);
        // Both audio sources are found by name as children of the main camera.
        AudioSource audioSource = Camera.main.transform.Find("AudioObject").GetComponent<AudioSource>();
        audioSource.mute = true;
        AudioSource gameOverMusic = Camera.main.transform.Find("GameOverMusic").GetComponent<AudioSource>();
        gameOverMusic.enabled = true;
    }

    public void Replay()
    {
        SceneManager.LoadScene(1);
        UnityAdsManager.instance.DestroyBanner();
        UnityAdsManager.instance.DestroyIntertitial();
    }

    public void Menu()
    {
        SceneManager.LoadScene(0);
        UnityAdsManager.instance.DestroyBanner();
        UnityAdsManager.instance.DestroyIntertitial();
    }
}
