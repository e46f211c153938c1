/*
 * Drives one GamePart through the game loop. Loading content initializes and then activates the
 * part. Each update stores the keyboard state and lets the part handle input and then behave. Each
 * draw clears the screen and renders the part inside one sprite batch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RedBulb;

public class GamePart(RedBulbGame Game)
{
    protected RedBulbGame game = Game;

    public virtual void Initialize() { }
    public virtual void Activate() { }
    public virtual void Behave(GameTime gameTime) { }
    public virtual void HandleInput(GameTime gameTime) { }
    public virtual void Render(GameTime gameTime) { }
}

public class RedBulbGame : Game
{
    public GamePart part;
    public SpriteBatch spriteBatch;
    public SpriteFont font;
    public KeyboardState keys, oldKeys;

    /// <summary>
    /// Creating the manager registers it with the game, so no reference needs to be kept.
    /// </summary>
    public RedBulbGame() => new GraphicsDeviceManager(this);

    protected override void LoadContent()
    {
        spriteBatch = new SpriteBatch(GraphicsDevice);
        font = Content.Load<SpriteFont>("Font");
        // part must be set before Run, because it is called here.
        part.Initialize();
        part.Activate();
    }

    protected override void Update(GameTime gameTime)
    {
        (oldKeys, keys) = (keys, Keyboard.GetState());
        // The keyboard states were shifted just above, so IsTapped can compare this frame with the
        // last.
        part.HandleInput(gameTime);
        part.Behave(gameTime);
    }

    protected override void Draw(GameTime gameTime)
    {
        GraphicsDevice.Clear(Color.Black);
        spriteBatch.Begin();
        part.Render(gameTime);
        spriteBatch.End();
    }

    /// <summary>
    /// True only on the first frame a key is down, so a key held for three frames counts as one
    /// tap.
    /// </summary>
    public bool IsTapped(Keys key, Buttons button = Buttons.None) => keys.IsKeyDown(key) && oldKeys.IsKeyUp(key);
}
