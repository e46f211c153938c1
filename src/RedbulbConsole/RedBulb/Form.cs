/*
 * An empty drawable game component with no behaviour beyond its base.
 */
using Microsoft.Xna.Framework;

namespace RedBulb.GUI;

public class Form(RedBulbGame game) : DrawableGameComponent(game);
