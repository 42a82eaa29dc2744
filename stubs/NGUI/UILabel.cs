// Stands in for NGUI's UILabel: a text widget. Without fonts, printedSize is worked out from the text:
// each line is as wide as its characters (half the font size for ASCII, the full size for others,
// such as CJK) and as high as the font size; NGUI colour tags ([FF0000], [-]) print nothing.
using UnityEngine;

public class UILabel : UIWidget
{
    public int fontSize = 16;

    private string mText = "";

    public string text
    {
        get { return mText; }
        set
        {
            if (mText == value) return;
            mText = value ?? "";
            MarkAsChanged();
        }
    }

    public Vector2 printedSize
    {
        get
        {
            if (mText.Length == 0) return Vector2.zero;
            float widest = 0f;
            string[] lines = mText.Split('\n');
            foreach (string line in lines)
            {
                float w = 0f;
                for (int i = 0; i < line.Length; i++)
                {
                    int skip = TagLength(line, i);
                    if (skip > 0) { i += skip - 1; continue; }
                    w += line[i] < 128 ? fontSize * 0.5f : fontSize;
                }
                if (w > widest) widest = w;
            }
            return new Vector2(widest, lines.Length * fontSize);
        }
    }

    /// <summary>The length of a colour tag ([RRGGBB] or [-]) starting at i, or 0.</summary>
    private static int TagLength(string s, int i)
    {
        if (s[i] != '[') return 0;
        if (i + 2 < s.Length && s[i + 1] == '-' && s[i + 2] == ']') return 3;
        if (i + 7 >= s.Length || s[i + 7] != ']') return 0;
        for (int k = i + 1; k < i + 7; k++)
            if (!System.Uri.IsHexDigit(s[k])) return 0;
        return 8;
    }
}
