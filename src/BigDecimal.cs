/*
 * Holds a number as a BigInteger of digits plus a count of digits after the point. Every operation
 * ends in the private constructor, which keeps that pair in lowest form. Addition, subtraction and
 * comparison first rescale both sides to the larger scale, and multiplication adds the scales.
 * Division pads the dividend with powers of ten so the quotient keeps about 40 significant digits.
 * Conversions from double pass through its round-trip string and Parse, and conversions to double
 * pass back through ToString.
 */
using System;
using System.Globalization;
using System.Numerics;

/// <summary>
/// A decimal number of any size for large game values (HP, damage, config multipliers): an integer
/// of any length with a decimal scale, value = unscaled / 10^scale. Values past double's exact range
/// keep every digit. The string form (ToString / Parse) is the one the contracts carry in their
/// ...Big fields, e.g. "123456789012345678901234567890.5".
/// </summary>
public struct BigDecimal : IComparable<BigDecimal>, IEquatable<BigDecimal>
{
    /// <summary>Significant digits kept by a division that does not end.</summary>
    private const int DivisionDigits = 40;

    private readonly BigInteger unscaled;
    /// <summary>
    /// Never negative: Parse and division fold a negative scale into the digits. Rescale relies on
    /// this, since BigInteger.Pow rejects a negative exponent.
    /// </summary>
    private readonly int scale;

    private BigDecimal(BigInteger unscaled, int scale)
    {
        // Kept in lowest form (no trailing zeros after the point) so equal values look alike.
        while (scale > 0 && !unscaled.IsZero && unscaled % 10 == 0)
        {
            // Example: 15.00 comes in as 1500 with scale 2 and leaves as 15 with scale 0.
            unscaled /= 10;
            scale--;
        }
        if (unscaled.IsZero)
        {
            // Zero gets scale 0 whatever it came with, so 0 and 0.000 end up as the same pair.
            scale = 0;
        }
        this.unscaled = unscaled;
        this.scale = scale;
    }

    public static implicit operator BigDecimal(int value)
    {
        return new BigDecimal(value, 0);
    }

    public static implicit operator BigDecimal(long value)
    {
        return new BigDecimal(value, 0);
    }

    /// <summary>Takes the shortest decimal that reads back as the same double, so 0.03 is 0.03.</summary>
    public static implicit operator BigDecimal(double value)
    {
        if (double.IsNaN(value) || double.IsInfinity(value))
        {
            throw new OverflowException("BigDecimal cannot hold " + value);
        }
        // The round-trip text may be in exponent form, e.g. 1E-05, which Parse reads as 1 with
        // scale 5.
        return Parse(value.ToString("R", CultureInfo.InvariantCulture));
    }

    public static explicit operator double(BigDecimal value)
    {
        // Goes through the text, so digits past double's precision are rounded away.
        return double.Parse(value.ToString(), CultureInfo.InvariantCulture);
    }

    public static explicit operator float(BigDecimal value)
    {
        return (float)(double)value;
    }

    /// <summary>Reads "-123.45", "1234" or "1.5E+20".</summary>
    public static BigDecimal Parse(string text)
    {
        string s = text.Trim();
        int exponent = 0;
        int e = s.IndexOfAny(new[] { 'e', 'E' });
        if (e >= 0)
        {
            exponent = int.Parse(s.Substring(e + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
            s = s.Substring(0, e);
        }
        int fractionDigits = 0;
        int point = s.IndexOf('.');
        if (point >= 0)
        {
            fractionDigits = s.Length - point - 1;
            s = s.Remove(point, 1);
        }
        BigInteger digits = BigInteger.Parse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
        // Example: "1.5E+20" leaves digits 15 with one fraction digit, so newScale is 1 - 20 = -19
        // and the digits are multiplied by 10^19 at scale 0.
        int newScale = fractionDigits - exponent;
        if (newScale < 0)
        {
            return new BigDecimal(digits * BigInteger.Pow(10, -newScale), 0);
        }
        return new BigDecimal(digits, newScale);
    }

    public override string ToString()
    {
        string digits = BigInteger.Abs(unscaled).ToString(CultureInfo.InvariantCulture);
        if (scale > 0)
        {
            // Padding leaves at least one digit before the point: unscaled -5 with scale 2 pads to
            // 005 and prints as -0.05.
            digits = digits.PadLeft(scale + 1, '0');
            digits = digits.Substring(0, digits.Length - scale) + "." + digits.Substring(digits.Length - scale);
        }
        return unscaled.Sign < 0 ? "-" + digits : digits;
    }

    /// <summary>The whole part, rounded toward zero.</summary>
    public BigInteger Truncate()
    {
        // BigInteger division truncates toward zero, so -2.5 (unscaled -25, scale 1) gives -2.
        return unscaled / BigInteger.Pow(10, scale);
    }

    private static BigInteger Rescale(BigDecimal value, int toScale)
    {
        // toScale must be at least value.scale; callers pass the larger of two scales.
        return value.unscaled * BigInteger.Pow(10, toScale - value.scale);
    }

    public static BigDecimal operator +(BigDecimal a, BigDecimal b)
    {
        int s = Math.Max(a.scale, b.scale);
        // Example: 1.5 + 0.25 rescales to 150 + 25 at scale 2, giving 1.75.
        return new BigDecimal(Rescale(a, s) + Rescale(b, s), s);
    }

    public static BigDecimal operator -(BigDecimal a, BigDecimal b)
    {
        int s = Math.Max(a.scale, b.scale);
        return new BigDecimal(Rescale(a, s) - Rescale(b, s), s);
    }

    public static BigDecimal operator -(BigDecimal a)
    {
        return new BigDecimal(-a.unscaled, a.scale);
    }

    public static BigDecimal operator *(BigDecimal a, BigDecimal b)
    {
        // Example: 1.5 * 0.2 is 15 * 2 at scale 2, i.e. 0.30, kept as 0.3.
        return new BigDecimal(a.unscaled * b.unscaled, a.scale + b.scale);
    }

    /// <summary>Exact when the quotient ends; otherwise cut after 40 significant digits.</summary>
    public static BigDecimal operator /(BigDecimal a, BigDecimal b)
    {
        if (b.unscaled.IsZero)
        {
            throw new DivideByZeroException();
        }
        // Pads the dividend so the quotient carries about 40 digits. For 1 / 3 that is 40 zeros:
        // 10^40 / 3 is forty 3s at scale 40, and the BigInteger division drops the remainder
        // toward zero.
        int extra = Math.Max(0, DivisionDigits + Length(b.unscaled) - Length(a.unscaled));
        BigInteger quotient = a.unscaled * BigInteger.Pow(10, extra) / b.unscaled;
        int s = a.scale - b.scale + extra;
        if (s < 0)
        {
            // A divisor with more decimals than the padding covers leaves a negative scale, which
            // is folded into the digits here.
            return new BigDecimal(quotient * BigInteger.Pow(10, -s), 0);
        }
        return new BigDecimal(quotient, s);
    }

    private static int Length(BigInteger value)
    {
        return BigInteger.Abs(value).ToString(CultureInfo.InvariantCulture).Length;
    }

    public int CompareTo(BigDecimal other)
    {
        int s = Math.Max(scale, other.scale);
        return Rescale(this, s).CompareTo(Rescale(other, s));
    }

    public bool Equals(BigDecimal other)
    {
        // Comparing the fields is enough because every value is in lowest form, so 1.50 and 1.5
        // are the same pair.
        return unscaled == other.unscaled && scale == other.scale;
    }

    public override bool Equals(object obj)
    {
        return obj is BigDecimal && Equals((BigDecimal)obj);
    }

    public override int GetHashCode()
    {
        return unscaled.GetHashCode() ^ scale;
    }

    public static bool operator ==(BigDecimal a, BigDecimal b) { return a.Equals(b); }
    public static bool operator !=(BigDecimal a, BigDecimal b) { return !a.Equals(b); }
    public static bool operator <(BigDecimal a, BigDecimal b) { return a.CompareTo(b) < 0; }
    public static bool operator >(BigDecimal a, BigDecimal b) { return a.CompareTo(b) > 0; }
    public static bool operator <=(BigDecimal a, BigDecimal b) { return a.CompareTo(b) <= 0; }
    public static bool operator >=(BigDecimal a, BigDecimal b) { return a.CompareTo(b) >= 0; }
}
