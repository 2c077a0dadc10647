using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace CommandCenter.MB
{
    /// <summary>
    /// Picks the board class from the board's product name and version: "... (MS-7B45)" at
    /// version 1.x is MS7B45_1. Where the same class name stands in two chipset folders, the
    /// chipset (getNBVender/sMB) tells them apart. A board with no class gets the plain Mainboard.
    /// </summary>
    public static class BoardProfile
    {
        public static Mainboard Create(string product, string version, string chipset)
        {
            Match id = Regex.Match(product ?? "", @"MS-(\w{4})");
            string name = "MS" + id.Groups[1].Value + "_" + (version ?? "").Split('.')[0].Trim();
            Type[] boards = typeof(Mainboard).Assembly.GetTypes().Where(t => t.Name == name && t.IsSubclassOf(typeof(Mainboard))).ToArray();
            Type board = boards.FirstOrDefault(t => t.Namespace.EndsWith("." + chipset)) ?? boards.FirstOrDefault();
            return id.Success && board != null ? (Mainboard)Activator.CreateInstance(board, true) : new Mainboard();
        }
    }
}
