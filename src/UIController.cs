/*
 * Holds the views and a static pointer to whichever instance last ran Awake, returned by
 * GetInstance; OpenInfoView only activates the info object.
 */
using UnityEngine;

public class UIController : MonoBehaviour {

    private static UIController mInstance;

    public ThreeDView mThreeDView;
    public MainView mMainView;
    public GameObject mInfoView;

    private void Awake() {
        mInstance = this;
    }

    public static UIController GetInstance() {
        return mInstance;
    }

    public void OpenInfoView() {
        mInfoView.SetActive(true);
    }
}
