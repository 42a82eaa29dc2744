/*
 * A MonoBehaviour whose Start and Update callbacks are empty, so attaching it adds no per-frame
 * work.
 */
using UnityEngine;

public class ChannelMG: MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
