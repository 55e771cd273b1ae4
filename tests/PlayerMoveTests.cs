/*
 * Runs PlayerMove through Host.Frame, one 0.05 s frame per call, then checks the transform it
 * leaves and that a z frame saves one PNG into unity_maze_data.
 */
using System.IO;
using System.Linq;
using Xunit;

public class PlayerMoveTests
{
    [Fact]
    public void ArrowKeysActOncePerTick()
    {
        PlayerMove player = new PlayerMove();
        Host.Frame(player, "up", "right");
        Host.Frame(player, "left");
        Assert.Equal(0.2f, player.transform.position.z, 3);
        Assert.Equal(0f, player.transform.localEulerAngles.y);
        Host.Frame(player, "left");
        Assert.Equal(330f, player.transform.localEulerAngles.y);
        Host.Frame(player);
        Host.Frame(player, "down");
        Assert.Equal(0.1f, player.transform.position.x, 3);
        Assert.Equal(0.027f, player.transform.position.z, 3);
    }

    [Fact]
    public void ZSavesOnePng()
    {
        Directory.CreateDirectory("unity_maze_data");
        string[] before = Directory.GetFiles("unity_maze_data");
        Host.Frame(new PlayerMove(), "z");
        // Files left by earlier runs are subtracted first, so exactly one new file must appear.
        string saved = Assert.Single(Directory.GetFiles("unity_maze_data").Except(before));
        // A PNG file begins with one byte before the letters PNG, hence the range 1..4.
        Assert.Equal("PNG"u8.ToArray(), File.ReadAllBytes(saved)[1..4]);
    }
}
