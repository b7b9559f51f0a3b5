/*
 * Keeps a group of mode toggles in step with the 3D view's show mode. On enable it sets the title
 * and checks the toggle for the current mode, and toggle callbacks write the chosen mode back;
 * each path then passes the gravity and camera-direction toggles to the view.
 */
using UnityEngine;
using UnityEngine.UI;

public class PortraitPanel : MonoBehaviour
{
    public ToggleGroup mToggleGroup;

    public Text mTitleText;

    public Toggle mGravityToggle;

    public Toggle mCamDevDirToggle;

    private void OnEnable()
    {
        mTitleText.text = StringRes.GetStringByName("app_name");
        SetToggleOn((int)UIController.GetInstance().mThreeDView.mShowModeType);
    }

    private void SetToggleOn(int i)
    {
        mToggleGroup.SetAllTogglesOff();
        foreach(Toggle toggle in mToggleGroup.GetComponentsInChildren<Toggle>()){ toggle.isOn = false; }
        // Mode i maps to child i-1, so mode 2 checks the second child; 0 or out-of-range values
        // leave every toggle off.
        if(i > 0 && i <= mToggleGroup.transform.childCount){
            mToggleGroup.transform.GetChild(i - 1).GetComponent<Toggle>().isOn = true;
        }
        UIController.GetInstance().mThreeDView.SetGravityAndCamDirToggle(mGravityToggle, mCamDevDirToggle);
    }

    public void OnShowModeChange(int v)
    {
        // A value of 0 re-checks the stored mode instead of changing it.
        if(v == 0) SetToggleOn((int)UIController.GetInstance().mThreeDView.mShowModeType);
        else {
            UIController.GetInstance().mThreeDView.mShowModeType = (ThreeDView.ShowModeType)v;
            UIController.GetInstance().mThreeDView.SetGravityAndCamDirToggle(mGravityToggle, mCamDevDirToggle);
        }
    }

    public void OnClickInfoButton()
    {
        // The info view opens only when this preview check returns false.
        if(!UIController.GetInstance().mMainView.mPreviewView.CheckIsRecordingOrCountCapture ()){
            UIController.GetInstance().OpenInfoView();
        }
    }
}
