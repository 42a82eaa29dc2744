using UnityEngine;
using System.Collections;

/// <summary>
/// The dice roll: the die turns over random faces for RollTime, stops on the step the server
/// rolled, and then calls rollEnded.
/// </summary>
public class RollDiceManager : MonoBehaviour
{
    public const float RollTime = 1.0f;
    public const float ShowResultTime = 0.3f;

    public UISprite theDice;
    public System.Action rollEnded;

    public void RollTheDiceForPrepare(int step)
    {
        StopAllCoroutines();
        StartCoroutine(Roll(step));
    }

    private IEnumerator Roll(int step)
    {
        float _passedTime = 0.0f;
        while (_passedTime < RollTime)
        {
            theDice.spriteName = "Dice_" + Random.Range(1, 7);
            yield return null;
            _passedTime += Time.deltaTime;
        }
        theDice.spriteName = "Dice_" + step;

        yield return new WaitForSeconds(ShowResultTime);

        if (rollEnded != null)
        {
            rollEnded();
        }
    }
}
