/*
 * Runs the program's entry point with given frames and checks the last line it prints.
 */
#:package xunit.v3@3.2.2
#:project ../src/Program.csproj
using Xunit;

public class Jobs
{
    string Run(params string[] frames)
    {
        StringWriter output = new();
        Console.SetOut(output);
        typeof(Bullet).Assembly.EntryPoint!.Invoke(null, [frames]);
        // [^2] skips the empty piece after the final newline.
        return output.ToString().Split('\n')[^2];
    }

    /// <summary>
    /// Expected 2 equals bulletSpeed 16 times deltaTime 0.0625 over two frames.
    /// </summary>
    [Fact]
    public void BulletFliesUp() => Assert.EndsWith("bullet at 2", Run("0", "0"));

    [Fact]
    public void PlayerRunsJumpsAndCutsTheJump() => Assert.StartsWith("player velocity 2 2.5", Run("1 Jump", "1 -Jump"));

    [Fact]
    public void PlayerJumpsOnlyFromTheGround() =>
        Assert.StartsWith("player velocity 0 2.5", Run("0 Jump", "0 -Jump", "0", "0", "0 Jump"));
}
