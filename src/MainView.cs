/*
 * Only carries a reference to the PreviewView, reached as mUI.mMainView.mPreviewView.
 */
using UnityEngine;

public class MainView : MonoBehaviour {

    public PreviewView mPreviewView;
}
