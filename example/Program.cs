// Plays Unity's part: lays out the level-select screen as its scene holds it, opens it and presses its buttons.
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The first argument becomes the stored unlocked level; it is set before the loop below calls
// Start.
PlayerPrefs.SetInt("UnlockedLevel", int.Parse(args[0]));
var screen = new UI_LevelManagerTemplete2
{
	LevelNo = new GameObject[5], NormalSprites = new Sprite[5], selectlevelImage = new Image(),
	LockedDialog = new GameObject("Locked dialog") { activeSelf = false },
	loadingImg = new GameObject("Loading image") { activeSelf = false },
};
for (int i = 0; i < 5; i++)
{
	// Each button is parented to the screen in order, so its sibling index is i, and its lock
	// object is its child 0.
	var button = screen.LevelNo[i] = new Image();
	button.SetParent(screen);
	new GameObject("Level " + (i + 1) + " lock").SetParent(button);
	screen.NormalSprites[i] = new Sprite();
}
new GameObject("Preview lock").SetParent(screen.selectlevelImage);

// Start always runs first. A numeric argument presses that button, counting from 1, so "3" presses
// LevelNo[2]. Any other argument names a screen method, public or private, that is called with no
// arguments.
foreach (string press in args.Skip(1).Prepend("Start"))
	if (int.TryParse(press, out int level))
		screen.Selectlevel((Image)screen.LevelNo[level - 1]);
	else
		screen.GetType().GetMethod(press, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(screen, null);
