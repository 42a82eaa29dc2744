using UnityEngine;

/// <summary>
/// The bridge to the SDK of this build's channel (GameDefine.EDITOR_CHANNEL_NAME "ANDROID_EU"), on the
/// object LoadingManager holds as channelEu.
/// </summary>
public class ChannelEU : MonoBehaviour
{
}
