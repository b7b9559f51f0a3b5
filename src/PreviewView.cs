/*
 * Reports whether recording or count capture is on; either flag alone gives true.
 */
using UnityEngine;

public class PreviewView : MonoBehaviour {

    public bool mIsRecording, mIsCountCapture;

    public bool CheckIsRecordingOrCountCapture() {
        return mIsRecording || mIsCountCapture;
    }
}
