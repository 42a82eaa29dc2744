/*
 * Shows a star rating, either as a count label for values above 40 when that root exists, or
 * spread over five star sprites.
 */
using UnityEngine;

public class RankRaiseItemStarRoot : MonoBehaviour {
	public GameObject					fiveStarVersionRoot;
	public UISprite[]					stars;

	public GameObject					starNumVersionRoot;
	public UILabel						starNumLabel;

	public void SetStarNum (int inputStarNum) {
		if (inputStarNum > 40 && starNumVersionRoot != null) {
			if (starNumVersionRoot != null) {
				starNumVersionRoot.SetActive(true);
				starNumLabel.text = "x " + inputStarNum.ToString();
			}
			if (fiveStarVersionRoot != null) {
				fiveStarVersionRoot.SetActive(false);
			}
		}
		else {
			if (starNumVersionRoot != null) {
				starNumVersionRoot.SetActive(false);
			}
			if (fiveStarVersionRoot != null) {
				fiveStarVersionRoot.SetActive(true);
			}

			for( int i = 0; i < stars.Length; i++)
			{
				// Stars are dealt out round-robin, so the five values sum to the input: 7 gives 2,
				// 2, 1, 1, 1 and 40 gives 8 each. The stars array needs at least five entries
				// whenever it is non-empty.
				int star5 = (inputStarNum + 4) / 5;
				int star4 = (inputStarNum + 3) / 5;
				int star3 = (inputStarNum + 2) / 5;
				int star2 = (inputStarNum + 1) / 5;
				int star1 = inputStarNum / 5;

				HelperTools.SetStarSprite(stars[0], star5);
				HelperTools.SetStarSprite(stars[1], star4);
				HelperTools.SetStarSprite(stars[2], star3);
				HelperTools.SetStarSprite(stars[3], star2);
				HelperTools.SetStarSprite(stars[4], star1);
			}
		}
	}
}
