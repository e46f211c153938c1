/*
 * While active, adds each newly tapped key to a prompt-style text buffer and draws that buffer.
 * When inactive, it draws nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace RedBulb.Console;

public class Console(RedBulbGame game)
{
    public bool isActive;
    public string text = "> ";

    public void Update(GameTime gameTime)
    {
        foreach (var key in game.keys.GetPressedKeys())
            if (isActive && game.IsTapped(key))
                text += key switch { Keys.Enter => "\n> ", Keys.Space or >= Keys.A and <= Keys.Z or >= Keys.D0 and <= Keys.D9 => (char)key + "", _ => "" };
    }

    public void Draw(int x, int y) => game.spriteBatch.DrawString(game.font, isActive ? text : "", new Vector2(x, y), Color.White);
}
