// The example: launches the game and plays the commands typed on standard input, one a line.
new Host().Run(System.Console.In);
