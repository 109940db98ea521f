using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
    {
    }
