/*
 * Keeps the current show mode and makes the gravity and camera-direction toggles interactable only
 * outside Flat mode; Flat is 1, Sphere 2, Asteroid 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThreeDView : MonoBehaviour {

    public enum ShowModeType { Flat = 1, Sphere, Asteroid }

    public ShowModeType mShowModeType = ShowModeType.Flat;

    public void SetGravityAndCamDirToggle(Toggle gravity, Toggle camDevDir) {
        gravity.interactable = camDevDir.interactable = mShowModeType != ShowModeType.Flat;
    }
}
