using Xunit;
public class Probe { [Fact] public void Runs() { Assert.NotEqual(System.IntPtr.Zero, new System.Windows.Forms.Form().Handle); Assert.Equal(4, typeof(System.Environment).Assembly.ImageRuntimeVersion[1] - '0'); Assert.NotNull(System.Type.GetType("Mono.Runtime")); } }
