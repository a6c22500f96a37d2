using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

public class menubikeControlTests {

    // Calls the private Start or Update, as Unity does.
    static void Call(menubikeControl bike, string name) {
        typeof(menubikeControl).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bike, null);
    }

    static Transform Point(menubikeControl bike, int i, float x, float y, float z) {
        var point = new Transform();
        point.position = new Vector3(x, y, z);
        typeof(menubikeControl).GetField("point" + i).SetValue(bike, point);
        return point;
    }

    [Fact]
    public void RunsPoint1ToPoint12ThenLoopsBackToPoint5() {
        var bike = new menubikeControl();
        var points = new Transform[13];
        for (int i = 1; i <= 12; i++)
        {
            // A zigzag, climbing on the way out.
            points[i] = Point(bike, i, 10 * i, i, 10 * (i % 2));
        }
        // As the Inspector may leave it: Start must still send the bike to point1 first.
        bike.number = 7;
        Time.deltaTime = 1.0f / 60.0f;
        Call(bike, "Start");
        var reached = new List<float>();
        for (int frame = 0; frame < 10000 && reached.Count < 13; frame++)
        {
            var stage = bike.number;
            Call(bike, "Update");
            if (bike.number != stage)
            {
                // One unit, plus the step it may take that same frame toward the next point.
                Assert.True((bike.transform.position - points[(int)stage].position).magnitude < 1.05f);
                reached.Add(stage);
            }
        }
        Assert.Equal(new List<float> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 5 }, reached);
    }

    [Fact]
    public void ChecksTheStagesOneAfterAnotherInTheSameFrame() {
        var bike = new menubikeControl();
        Point(bike, 1, 0, 0, 0.5f);
        Point(bike, 2, 0.5f, 0, 0);
        Point(bike, 3, 0, 0, 10);
        Time.deltaTime = 1.0f / 60.0f;
        Call(bike, "Start");
        Call(bike, "Update");
        Assert.Equal(3, bike.number);
        Assert.True(bike.transform.position.magnitude > 0);
    }
}
