/// <summary>
/// The object layers the cameras tell apart.
/// </summary>
public enum PhysicsLayer
{
    /// <summary>Models drawn only by the model camera, into a texture the UI shows.</summary>
    NGUI_RENDER_TO_TEXTURE = 8,
}
