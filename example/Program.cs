// The start: sets up the ball as the engine would, then sends it the messages named, printing each.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
BallMoving ball = new();
Rigidbody2D rb = new();
ball.components.Add(rb);

void Set(string field, object value) => typeof(BallMoving).GetField(field, all).SetValue(ball, value);
Set("speed", float.Parse(args[0]));
Set("rotSpeed", float.Parse(args[1]));
Set("flyToPlayers", bool.Parse(args[2]));
Set("rotateToVelocity", bool.Parse(args[3]));
Set("player1", new Transform { position = new(-8, 0, 0) });
Set("player2", new Transform { position = new(8, 0, 0) });

foreach (string message in args[4..].Prepend("Awake"))
{
    typeof(BallMoving).GetMethod(message, all).Invoke(ball, null);
    Console.WriteLine($"{message}: {(Vector2)ball.transform.position} {rb.velocity} {ball.transform.rotation.eulerAngles.z}");
}
