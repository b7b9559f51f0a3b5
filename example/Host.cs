// Plays the Unity host's part and no more: builds the scene and hands it typed taps.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Host {

    /// <summary>
    /// Constructing it runs Awake, so UIController.GetInstance returns this one until another Host
    /// is built.
    /// </summary>
    public UIController mUI = new UIController { mThreeDView = new ThreeDView(), mInfoView = new GameObject(),
        mMainView = new MainView { mPreviewView = new PreviewView() } };
    public PasswordDialog mDialog = new PasswordDialog { mTitle = new Text(), mPasswordInput = new InputField { placeholder = new Text() } };
    /// <summary>
    /// Tap reports which of these three child toggles is on.
    /// </summary>
    public PortraitPanel mPanel = new PortraitPanel { mTitleText = new Text(), mGravityToggle = new Toggle(), mCamDevDirToggle = new Toggle(),
        mToggleGroup = new ToggleGroup { children = { new Toggle(), new Toggle(), new Toggle() } } };
    /// <summary>
    /// Set only by the dialog's callback; null until then, printing as nothing.
    /// </summary>
    private string mHanded;

    public string Tap(string line) {
        // Splits at the first space only, so the argument may contain spaces.
        string[] words = line.Split(' ', 2);
        string arg = words.Length > 1 ? words[1] : string.Empty;
        switch (words[0]) {
            case "password": mDialog.Show(arg, s => mHanded = s); break;
            case "ok": mDialog.mPasswordInput.text = arg; mDialog.OnClickOK(); break;
            case "cancel": mDialog.OnClickCancel(); break;
            case "portrait": mPanel.SetActive(true); break;
            // A non-integer mode argument matches no case; the tap still returns a report.
            case "mode" when int.TryParse(arg, out int v): mPanel.OnShowModeChange(v); break;
            case "info": mPanel.OnClickInfoButton(); break;
        }
        // FindIndex gives -1 when none is on, so on is 0; otherwise the 1-based position.
        int on = Array.FindIndex(mPanel.mToggleGroup.GetComponentsInChildren<Toggle>(), t => t.isOn) + 1;
        return $"dialog {mDialog.activeSelf} {mDialog.mTitle.text} [{mDialog.mPasswordInput.placeholder.text}] {mHanded} | panel {mPanel.activeSelf} "
            + $"{mPanel.mTitleText.text} {mUI.mThreeDView.mShowModeType} {on} {mPanel.mGravityToggle.interactable} | info {mUI.mInfoView.activeSelf}";
    }

    public static void Main() {
        Host host = new Host();
        // Prints one status line per input line until standard input ends.
        for (string line; (line = Console.ReadLine()) != null;)
            Console.WriteLine(host.Tap(line));
    }
}
