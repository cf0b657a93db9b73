using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using IXDATOR;
using IXDATOR.Enums;

/// <summary>
/// The shared helpers: random numbers, clamping, the position groups, enum descriptions, and the
/// rating picture and money text the screens show.
/// </summary>
public static partial class ActionSequenceFactory
{
    private static readonly Random random = new Random();

    /// <summary>The offensive positions.</summary>
    public static readonly List<Position> OffensivePositions = new List<Position> { Position.QB, Position.RB, Position.FB, Position.WR, Position.TE, Position.T, Position.G, Position.C };
    /// <summary>The defensive positions.</summary>
    public static readonly List<Position> DefensivePositions = new List<Position> { Position.DE, Position.DT, Position.LB, Position.CB, Position.SS, Position.FS };
    /// <summary>The offensive line.</summary>
    public static readonly List<Position> OffensiveLinePositions = new List<Position> { Position.T, Position.G, Position.C };
    /// <summary>The interior of the defensive line.</summary>
    public static readonly List<Position> DefensiveLinePositions = new List<Position> { Position.DT };
    /// <summary>The edge rushers.</summary>
    public static readonly List<Position> EdgePositions = new List<Position> { Position.DE };
    /// <summary>The defensive backs.</summary>
    public static readonly List<Position> DefensiveBackPositions = new List<Position> { Position.CB, Position.SS, Position.FS };

    /// <summary>A random whole number from min to max, both included; min when max is below min.</summary>
    public static int RandomBetween(int min, int max)
    {
        if (max < min)
            return min;
        return random.Next(min, max + 1);
    }

    /// <summary>A random real number from min to max.</summary>
    public static double RandomDouble(double min, double max)
    {
        return min + random.NextDouble() * (max - min);
    }

    /// <summary>The value held between min and max.</summary>
    public static int Clamp(int value, int min, int max)
    {
        return Math.Max(min, Math.Min(max, value));
    }

    /// <summary>A random item of the list.</summary>
    public static T RandomItem<T>(List<T> items)
    {
        return items[random.Next(items.Count)];
    }

    public static bool NearlyEquals(float a, float b)
    {
        return Math.Abs(a - b) < 0.0001f;
    }

    /// <summary>The value's Description attribute, else its name.</summary>
    public static string GetEnumValueDescription(object value)
    {
        var field = value.GetType().GetField(value.ToString());
        var attributes = field == null ? new DescriptionAttribute[0] : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
        return attributes.Length > 0 ? attributes[0].Description : value.ToString();
    }

    /// <summary>The picture of a rating of 0 to 5 stars; the art is not here, so it is a blank placeholder.</summary>
    public static Image StarRatingImage(double stars)
    {
        return new Bitmap(100, 20);
    }

    /// <summary>An amount of money as text, such as "$1,250,000".</summary>
    public static string MoneyText(double amount)
    {
        return "$" + amount.ToString("#,0", CultureInfo.InvariantCulture);
    }
}
