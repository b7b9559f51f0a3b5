/*
 * Shows a password prompt, hands the entered text to a callback given to Show only when it is
 * non-empty and at least eight characters long, and otherwise keeps the dialog open with an error
 * hint.
 */
using UnityEngine;
using UnityEngine.UI;

public class PasswordDialog : MonoBehaviour {

    public Text mTitle;
    public InputField mPasswordInput;

    private OK mOK;

    /// <summary>
    /// Clearing the field and restoring the default placeholder drops any error hint left from an
    /// earlier attempt.
    /// </summary>
    public void Show(string str, OK ok) {
        this.gameObject.SetActive(true);
        this.mTitle.text = str;
        this.mPasswordInput.text = string.Empty;
        this.mPasswordInput.placeholder.GetComponent<Text>().text = "请输入密码...";
        mOK = ok;
    }

    public void OnClickOK() {
        // A failed check returns without closing or calling back.
        if (checkPwdCorrect()) {
            Close();
            if (mOK != null)
                mOK(mPasswordInput.text);
        }
    }

    public void OnClickCancel() {
        Close();
    }

    /// <summary>
    /// On failure the field is emptied so the error text shows as the placeholder; for example
    /// "abc123" (6 characters) gets the short-length hint.
    /// </summary>
    public bool checkPwdCorrect() {
        string text = mPasswordInput.text;
        if (string.IsNullOrEmpty(text)) {
            mPasswordInput.text = string.Empty;
            mPasswordInput.placeholder.GetComponent<Text>().text = StringRes.GetStringByName("wifi_not_null");
            return false;
        } else if (text.Length < 8) {
            mPasswordInput.text = string.Empty;
            mPasswordInput.placeholder.GetComponent<Text>().text = StringRes.GetStringByName("wifi_length_short");
            return false;
        }
        return true;
    }

    public void Close() {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Receives the accepted password text.
    /// </summary>
    public delegate void OK(string s);
}
