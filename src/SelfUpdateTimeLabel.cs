using UnityEngine;
using System;

/// <summary>
/// A label counting down to a moment of the game's clock (GameTimeManager, ms): it redraws every
/// frame in the format asked and calls back once when the moment is reached.
/// </summary>
public class SelfUpdateTimeLabel : MonoBehaviour
{
    public enum TimeFormatType
    {
        /// <summary>Hours, minutes and seconds left: "HH:MM:SS" (hours may pass 24).</summary>
        BasicVersion,
    }

    public UILabel timeLabel;

    private long targetMS;
    private TimeFormatType formatType;
    private Action onCountDownFinished;
    private bool counting;

    public void Init(long inputTargetMS, TimeFormatType inputFormatType, Action inputOnCountDownFinished)
    {
        targetMS = inputTargetMS;
        formatType = inputFormatType;
        onCountDownFinished = inputOnCountDownFinished;
        counting = true;

        Refresh();
    }

    void Update()
    {
        if (counting)
        {
            Refresh();
        }
    }

    private void Refresh()
    {
        long leftMS = targetMS - GameTimeManager.instance.Local_MS;
        if (leftMS < 0)
        {
            leftMS = 0;
        }
        timeLabel.text = FormatTime(leftMS, formatType);

        if (leftMS == 0)
        {
            counting = false;
            if (onCountDownFinished != null)
            {
                onCountDownFinished();
            }
        }
    }

    /// <summary>The time left as shown; a part second counts as a whole one.</summary>
    private static string FormatTime(long leftMS, TimeFormatType inputFormatType)
    {
        long leftSeconds = (leftMS + GameDefine.MILSECOND_1SECOND - 1) / GameDefine.MILSECOND_1SECOND;

        // BasicVersion, the only format asked for.
        return (leftSeconds / 3600).ToString("D2") + ":" + (leftSeconds / 60 % 60).ToString("D2") + ":" + (leftSeconds % 60).ToString("D2");
    }
}
