/*
 * Prints the three Fighting power values for one shared property list and skill list, so the same
 * inputs can be compared across player, pet and bare property power.
 */
using System;
using System.Collections.Generic;
using MasterServerLibUtil;

public class Program
{
    public static void Main()
    {
        // Type 8 lies outside 1 to 7 and adds nothing.
        List<int[]> propertys = new List<int[]> { new int[] { 1, 100 }, new int[] { 2, 3 }, new int[] { 4, 2 }, new int[] { 8, 40 } };
        List<int[]> skills = new List<int[]> { new int[] { 1, 10 }, new int[] { 2, 1 } };
        // By the test weights, 100*1 + 3*59 + 2*26 = 329, scaled to 32.
        Console.WriteLine("property power: " + Fighting.SCP_PROPERTY_POWER(propertys));
        Console.WriteLine("player power: " + Fighting.SCP_PLAYER_POWER(propertys, skills));
        Console.WriteLine("pet power: " + Fighting.SCP_PET_POWER(propertys, skills));
    }
}
