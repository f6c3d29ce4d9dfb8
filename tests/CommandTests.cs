/*
 * Checks how Command treats its parameters and that it survives a protobuf-net round trip that
 * produces exact expected bytes.
 */
using System.IO;
using ProtoBuf;
using Xunit;

namespace ProcessMessaging.Tests
{
    public class CommandTests
    {
        [Fact]
        public void MakeCommand()
        {
            Command command = new Command("open", "True", "False", "TRUE", "false", "x");
            Assert.Equal("open", command.Name);
            // The test expects "True" and "False" lowercased while "TRUE", "false" and "x" stay as
            // given.
            Assert.Equal(new[] { "true", "false", "TRUE", "false", "x" }, command.Parameters);
            // Parameters is expected to be empty, not null, when none are passed.
            Assert.Empty(new Command().Parameters);
            Assert.Empty(new Command("open").Parameters);
        }

        [Fact]
        public void PassBetweenProcesses()
        {
            MemoryStream stream = new MemoryStream();
            Serializer.Serialize(stream, new Command("go", "a", "b") { Data = new byte[] { 7 } });
            // Pinning the exact bytes makes any change to field order or numbering fail here.
            Assert.Equal(new byte[] { 10, 2, 103, 111, 18, 1, 97, 18, 1, 98, 26, 1, 7 }, stream.ToArray());
            stream.Position = 0;
            Command command = Serializer.Deserialize<Command>(stream);
            Assert.Equal("go", command.Name);
            Assert.Equal(new[] { "a", "b" }, command.Parameters);
            Assert.Equal(new byte[] { 7 }, command.Data);
        }
    }
}
