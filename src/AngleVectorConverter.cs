/*
 * Turns a 2D vector into degrees from the +x axis, between -180 and 180.
 */
using System;
using UnityEngine;

public static class AngleVectorConverter
{
    public static float VectorToAngle(Vector2 vector)
    {
        return MathF.Atan2(vector.y, vector.x) * 180 / MathF.PI;
    }
}
