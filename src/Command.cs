/*
 * Defines a protobuf-serializable command message made of a required name, a required list of
 * string parameters and an optional byte payload under field numbers 1 to 3. Every constructor
 * starts Parameters as an empty list, and the params constructor lowercases exact boolean strings
 * before storing them.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProcessMessaging
{
    [ProtoContract]
    public class Command
    {
        private string _Name;
        private List<string> _Parameters;
        private byte[] _Data;

        [ProtoMember(1, Name = "name", IsRequired = true)]
        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
            }
        }

        [ProtoMember(2, Name = "parameter", IsRequired = true)]
        public List<string> Parameters
        {
            get
            {
                return _Parameters;
            }

            set
            {
                _Parameters = value;
            }
        }

        [ProtoMember(3, Name = "data", IsRequired = false)]
        public byte[] Data
        {
            get
            {
                return _Data;
            }

            set
            {
                _Data = value;
            }
        }

        public Command()
        {
            // A command built with the parameterless constructor still has a non-null, empty
            // Parameters list.
            Parameters = new List<string>();
        }

        public Command(string name)
        {
            Parameters = new List<string>();
            Name = name;
        }

        public Command(string name, params string[] parameters)
        {
            Parameters = new List<string>();
            Name = name;
            for (int i = 0; i < parameters.Length; i++)
            {
                // Only the exact strings "True" and "False" change, e.g. "True" becomes "true"
                // while "TRUE" stays as is. The rewrite writes into the params array, so an array
                // the caller passes directly is changed too.
                if (parameters[i] == "True")
                {
                    parameters[i] = "true";
                }
                else if (parameters[i] == "False")
                {
                    parameters[i] = "false";
                }
            }

            Parameters.AddRange(parameters);
        }
    }
}
