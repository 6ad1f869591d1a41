// Plays Unity's part: a scene, 250 frames of 1 s, the menu's buttons.
using UnityEngine;

new GameObject("Ads").AddComponent<Ads>();
RateMore menu = new GameObject("Menu").AddComponent<RateMore>();
for (int frame = 0; frame < 250; frame++)
	MonoBehaviour.Frame(1);
menu.HelpUs();
menu.OpenUrl(true);
menu.OpenUrl(false);
