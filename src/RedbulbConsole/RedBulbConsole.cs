/*
 * Runs a game part that holds a GUI form and a text console. Initialize builds both, Behave
 * updates the form and then the console, and Render draws the console at (0, 10) and then the form
 * after the base render.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RedBulb;
using RedBulb.GUI;
using RedBulb.Console;

namespace RedbulbConsole
{
    public class RedBulbConsole : GamePart
    {
        Form form;
        RedBulb.Console.Console console;

        public RedBulbConsole(RedBulbGame Game) :
            base(Game)
        {
            // Constructor
        }

        public override void Initialize()
        {
            base.Initialize();
            form = new Form(game);
            console = new RedBulb.Console.Console(game);
        }

        public override void Activate()
        {
            // Each activation replaces the form built in Initialize with a new one, so form state
            // does not carry over between activations.
            form = new Form(game);
            base.Activate();
        }

        public override void Behave(GameTime gameTime)
        {
            form.Update(gameTime);
            console.Update(gameTime);

            base.Behave(gameTime);
        }

        public override void HandleInput(GameTime gameTime)
        {
            if (game.IsTapped(Microsoft.Xna.Framework.Input.Keys.Escape, Microsoft.Xna.Framework.Input.Buttons.Back)) { }
            // Tilde only sets the console active; this class never sets it back.
            if (game.IsTapped(Microsoft.Xna.Framework.Input.Keys.OemTilde)) console.isActive = true;
            base.HandleInput(gameTime);
        }

        public override void Render(GameTime gameTime)
        {
            base.Render(gameTime);

            console.Draw(0, 10);
            form.Draw(gameTime);
        }
    }
}
