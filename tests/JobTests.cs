/*
 * Taps commands into a fresh Host and checks its status line for the password dialog and the
 * show-mode panel.
 */
using Xunit;

public class JobTests {

    [Fact]
    public void PasswordPrompt() {
        Host host = new Host();
        host.Tap("password Wi-Fi");
        // An empty ok keeps the dialog open and hands nothing over, hence the double space.
        Assert.Contains("True Wi-Fi [密码不能为空]  |", host.Tap("ok"));
        Assert.Contains("True Wi-Fi [密码不能少于8位]  |", host.Tap("ok 1234567"));
        Assert.Contains("False Wi-Fi [密码不能少于8位] 12345678 |", host.Tap("ok 12345678"));
        // Reopening resets the placeholder; the earlier handed password stays.
        Assert.Contains("True Wi-Fi [请输入密码...] 12345678 |", host.Tap("password Wi-Fi"));
        Assert.Contains("False Wi-Fi [请输入密码...] 12345678 |", host.Tap("cancel"));
    }

    [Fact]
    public void ShowModePanelAndInfoView() {
        Host host = new Host();
        PreviewView preview = host.mUI.mMainView.mPreviewView;
        host.mUI.mThreeDView.mShowModeType = ThreeDView.ShowModeType.Asteroid;
        Assert.EndsWith("全景相机 Asteroid 3 True | info False", host.Tap("portrait"));
        host.Tap("mode 1");
        Assert.EndsWith("Flat 1 False | info False", host.Tap("mode 0"));
        preview.mIsRecording = true;
        // With recording on, the info tap leaves the info view closed.
        Assert.EndsWith("info False", host.Tap("info"));
        preview.mIsRecording = false;
        Assert.EndsWith("info True", host.Tap("info"));
    }
}
