using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
namespace dravira
{
    public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
    {
    }
}
