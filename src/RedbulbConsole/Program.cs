// Builds the game, gives it a RedbulbConsole part, then starts its loop.
RedBulb.RedBulbGame game = new();
game.part = new RedbulbConsole.RedBulbConsole(game);
game.Run();
