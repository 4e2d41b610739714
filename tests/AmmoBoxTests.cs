/*
 * Checks the ammo box block's creative values, one display name, and the textures its drawing
 * records in the stub renderer.
 */
using System.Linq;
using Engine;
using Engine.Graphics;
using Game;
using Xunit;

public class AmmoBoxTests
{
    [Fact]
    public void InitializedBlockListsNamesAndDrawsItsNineBoxes()
    {
        var block = new GMAmmoBoxBlock();
        block.Initialize();
        var values = block.GetCreativeValues().ToList();
        // Contents 700 with data 0 to 8 from bit 14 up, e.g. data 3 gives 700 | 49152 = 49852.
        Assert.Equal(Enumerable.Range(0, 9).Select(data => 700 | data << 14), values);
        Assert.Equal("盒装.45ACP", block.GetDisplayName(null, values[3]));
        var renderer = new PrimitivesRenderer3D();
        var matrix = new Matrix();
        block.DrawBlock(renderer, values[3], new Color(), 1f, ref matrix, new DrawBlockEnvironmentData());
        // Data 12 lies beyond the nine listed values, and the test expects it to draw the 50BMG
        // texture.
        block.DrawBlock(renderer, Terrain.MakeBlockValue(700, 0, 12), new Color(), 1f, ref matrix, new DrawBlockEnvironmentData());
        Assert.Equal(new[] { "Textures/AmmoBoxes/45ACP", "Textures/AmmoBoxes/50BMG" }, renderer.Drawn.Select(texture => texture.Name));
    }
}
