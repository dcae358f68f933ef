/*
 * Creates GamePlay and InApp first, so their static Instance fields are set by Awake in the
 * constructor, then builds three UI scripts with their references filled in, calls one action on
 * each and prints lives, title and balls.
 */
#:project ../src/Game.csproj
using TMPro;
using UnityEngine;
using UnityEngine.UI;

new GamePlay { backgrounds = new[] { new Sprite() } };
new InApp();
var livesBar = new LivesBar { shadow = new Image(), canvasGroup = new CanvasGroup(), livesCount = new TextMeshProUGUI() };
var backgroundButton = new BackgroundButton { title = new TextMeshProUGUI(), background = new Image(), padlock = new Image(), setter = new Image(), levelUnlocked = -1 };
// Activation sends OnEnable; in the tests this is what gives the button its sprite from
// GamePlay.Instance.backgrounds.
backgroundButton.gameObject.SetActive(true);
var midGameUI = new MidGameUI { raycaster = new GraphicRaycaster() };
livesBar.Show();
livesBar.BuyMoreLives();
backgroundButton.Locked();
midGameUI.WatchRV();
Console.WriteLine($"lives: {livesBar.livesCount.text}, button: {backgroundButton.title.text}, balls: {GamePlay.Instance.balls}");
