using UnityEngine;
using System.Collections;

/// <summary>
/// Base of the pop-up panels: PlayPopUpAnimation grows the panel in, PlayCloseAnimation shrinks it
/// out and then calls OnCloseAnimationFinished, where each panel hides itself and does what the
/// closing button asked.
/// </summary>
public class UIBasePopUpPanel : MonoBehaviour
{
    /// <summary>Length of the pop-up and the close animation, in seconds.</summary>
    public const float AnimationTime = 0.2f;

    /// <summary>Scale the panel grows from and shrinks to.</summary>
    public const float HiddenScale = 0.5f;

    private Coroutine animationCoroutine;

    public void PlayPopUpAnimation()
    {
        StartAnimation(HiddenScale, 1.0f, false);
    }

    public void PlayCloseAnimation()
    {
        StartAnimation(1.0f, HiddenScale, true);
    }

    /// <summary>Called once the close animation has played out.</summary>
    public virtual void OnCloseAnimationFinished()
    {
    }

    private void StartAnimation(float fromScale, float toScale, bool isClosing)
    {
        if (animationCoroutine != null)
        {
            StopCoroutine(animationCoroutine);
        }
        animationCoroutine = StartCoroutine(Animate(fromScale, toScale, isClosing));
    }

    private IEnumerator Animate(float fromScale, float toScale, bool isClosing)
    {
        float passedTime = 0.0f;
        transform.localScale = Vector3.one * fromScale;
        while (passedTime < AnimationTime)
        {
            yield return null;
            passedTime += Time.deltaTime;
            float t = Mathf.Clamp01(passedTime / AnimationTime);
            transform.localScale = Vector3.one * (fromScale + (toScale - fromScale) * t);
        }
        animationCoroutine = null;

        if (isClosing)
        {
            // A closed panel is left at full size: some callers show it again by SetActive alone.
            transform.localScale = Vector3.one;
            OnCloseAnimationFinished();
        }
    }
}
