/*
 * Round-trips a Command built from the arguments through protobuf-net in memory, printing the hex
 * bytes and then the decoded name and parameters.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;

namespace ProcessMessaging.Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            MemoryStream stream = new MemoryStream();
            Serializer.Serialize(stream, new Command(args[0], args.Skip(1).ToArray()));
            Console.WriteLine(BitConverter.ToString(stream.ToArray()));
            // Rewinds so deserializing starts at the bytes just written.
            stream.Position = 0;
            Command command = Serializer.Deserialize<Command>(stream);
            Console.WriteLine(command.Name + " " + string.Join(" ", command.Parameters));
        }
    }
}
