// Stand-in for the game's side that loads the map: creates RMScript, sets the host values,
// calls Generate() and prints what the script asked of the game.
// Arguments: <number of players> <human player ids, comma separated> [legendary]
using System;
using System.Linq;

public static class Game
{
    public static void Main(string[] args)
    {
        RMScript script = new RMScript();
        script.cNumberPlayers = int.Parse(args[0]);
        script.cHumanPlayers.AddRange(args[1].Split(',').Select(int.Parse));
        script.cIsLegendary = args.Length > 2 && args[2] == "legendary";
        script.Generate();
        script.Calls.ForEach(Console.WriteLine);
    }
}
