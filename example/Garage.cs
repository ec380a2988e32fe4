// Does Unity's part for the garage scene.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Garage
{
    /// <summary>
    /// Creates an inAppPurchases with five fresh GameObjects, then calls Start, each given method
    /// name in order, and finally Update through reflection, playing Unity's part in calling them.
    /// </summary>
    public static inAppPurchases Open(params string[] buttons)
    {
        var garage = new inAppPurchases { GarageCanvas = new GameObject(), InAppCanvas = new GameObject(), Beach = new GameObject(), Cave = new GameObject(), Dirt = new GameObject() };
        foreach (var name in buttons.Prepend("Start").Append("Update"))
        {
            // An unknown name makes GetMethod return null, so Invoke throws; only parameterless
            // methods work here, since no arguments are passed.
            typeof(inAppPurchases).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(garage, null);
        }
        return garage;
    }

    public static void Main(string[] args)
    {
        var garage = Open(args);
        Console.WriteLine($"GarageCanvas {garage.GarageCanvas.activeSelf} InAppCanvas {garage.InAppCanvas.activeSelf} Beach {garage.Beach.activeSelf} Cave {garage.Cave.activeSelf} Dirt {garage.Dirt.activeSelf} Coins {PlayerPrefs.GetFloat("Coins")} BikeExtraSpeed {PlayerPrefs.GetInt("BikeExtraSpeed")}");
    }
}
