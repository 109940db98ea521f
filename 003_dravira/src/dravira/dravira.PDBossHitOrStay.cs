/*
 * Converts PDBossHitOrStay, which carries one boolean, to and from protobuf. Write emits field 1
 * as a varint only when isHit is true, then re-emits any stored unknown fields. Read reverses this
 * and keeps unknown fields for that later write.
 */
using ProtoBuf;
using dravira;
using ProtoBuf.Meta;
    public partial class tprojectSerializer
    {
        private static void Write(dravira.PDBossHitOrStay instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass could hold fields this method does not
            // write, so it throws instead of producing a partial message.
            if(((object)instance).GetType() != typeof(dravira.PDBossHitOrStay)) TypeModel.ThrowUnexpectedSubtype(typeof(dravira.PDBossHitOrStay), instance.GetType());
            bool val0 = instance.isHit;
            // false is the default and is left off the wire. Reading a message without field 1
            // leaves isHit at the new instance's value.
            if (val0 != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val0, dest);
            }
            // Appends the fields that Read's default case stored, after the declared field.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        private static dravira.PDBossHitOrStay Read(dravira.PDBossHitOrStay instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossHitOrStay(), source);
                        instance.isHit = source.ReadBoolean();
                        break;
                    default:
                        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossHitOrStay(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new dravira.PDBossHitOrStay(), source);
            return instance;
        }
    }
