// Plays Unity's part: builds the game scene, sends Awake and Start, then each argument and a frame.
using UnityEngine;
using UnityEngine.UI;

var camera = new GameObject("Main Camera");
// Also becomes Camera.main.
camera.AddComponent<Camera>();
foreach (var music in new[] { "AudioObject", "GameOverMusic" })
{
    var child = new GameObject(music);
    child.AddComponent<AudioSource>();
    // Kept in the camera's child list, which the stub's Transform.Find searches by name.
    child.transform.SetParent(camera.transform);
}
var ads = new GameObject("UnityAdsManager").AddComponent<UnityAdsManager>();
ads.bannerId = "banner-unit";
ads.intertitialId = "interstitial-unit";
var scoreManager = new GameObject("ScoreManager").AddComponent<ScoreManager>();
var ui = new GameObject("UIManager").AddComponent<UIManager>();
ui.scoreText = new GameObject("Score").AddComponent<Text>();
ui.HighScoreText = new GameObject("HighScore").AddComponent<Text>();
ui.StartUI = new GameObject("StartUI");
ui.gameOverPanel = new GameObject("GameOverPanel");
ui.GameOverImg = new GameObject("GameOverImg");

// Messages reach these three scripts in this order: ads, score manager, UI.
MonoBehaviour[] scripts = { ads, scoreManager, ui };
void Send(string message)
{
    foreach (var script in scripts) script.SendMessage(message);
}

Send("Awake");
Send("Start");
foreach (var arg in args)
{
    // A number sets the score instead of being sent; for example "9" sets 9, and the next Update
    // saves it as HighScore because 9 beats the stored 0.
    if (int.TryParse(arg, out var score)) scoreManager.score = score;
    else Send(arg);
    Send("Update");
}
