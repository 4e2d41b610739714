/*
 * Prints each creative value's data field, display name and drawn texture name for the initialized
 * ammo box block.
 */
#:project ../src/AmmoMod.csproj
using Engine;
using Engine.Graphics;
using Game;

var block = new GMAmmoBoxBlock();
block.Initialize();
foreach (int value in block.GetCreativeValues())
{
    // A new renderer per value makes Drawn[0] this value's texture.
    var renderer = new PrimitivesRenderer3D();
    var matrix = new Matrix();
    block.DrawBlock(renderer, value, new Color(), 1f, ref matrix, new DrawBlockEnvironmentData());
    Console.WriteLine($"{Terrain.ExtractData(value)} {block.GetDisplayName(new SubsystemTerrain(), value)} {renderer.Drawn[0].Name}");
}
