// Plays Unity's part for menubikeControl: creates the twelve points and the bike, calls Start once
// and then Update every frame, and prints a line each time the target stage changes.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

if (args.Length != 13)
{
    Console.WriteLine("usage: example FRAMES x,y,z x,y,z ... (the twelve points in order)");
    return 1;
}

var bike = new menubikeControl();
for (int i = 1; i <= 12; i++)
{
    var xyz = Array.ConvertAll(args[i].Split(','), s => float.Parse(s, CultureInfo.InvariantCulture));
    var point = new Transform();
    point.position = new Vector3(xyz[0], xyz[1], xyz[2]);
    typeof(menubikeControl).GetField("point" + i).SetValue(bike, point);
}

// Unity calls the private Start and Update itself.
var flags = BindingFlags.Instance | BindingFlags.NonPublic;
Time.deltaTime = 1.0f / 60.0f;
typeof(menubikeControl).GetMethod("Start", flags).Invoke(bike, null);
var update = typeof(menubikeControl).GetMethod("Update", flags);
var number = bike.number;
var frames = int.Parse(args[0]);
for (int frame = 1; frame <= frames; frame++)
{
    update.Invoke(bike, null);
    if (bike.number != number)
    {
        number = bike.number;
        Console.WriteLine("frame " + frame + ": stage " + number + ", position " + bike.transform.position);
    }
}
return 0;
