/*
 * Converts dravira message objects to and from the protobuf wire format through a protobuf-net
 * TypeModel. Each message type has a Write and Read pair. Write rejects subclasses, emits only
 * non-default fields under fixed field numbers, nests child messages as length-prefixed sub-items,
 * and ends by replaying stored extension data. Read loops over field headers until none remain and
 * creates the object lazily on the first field, registering it with NoteObject. It stores
 * unrecognized fields as extension data and returns a new empty object when the message has no
 * fields. Field numbers and enum wire values in each pair must stay in step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dravira;

public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps each type the model handles to the integer key GetKeyImpl returns. Because it is static
    /// and readonly, every instance of this model shares the same map, and the reference cannot be
    /// replaced after type initialization.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;

    /// <summary>
    /// Gives the numeric key of a type from knownTypes, or -1 when the model does not know it.
    /// </summary>
    protected override int GetKeyImpl(System.Type key)
    {
        int value;
        // TryGetValue is used instead of the indexer so that an unlisted type yields -1 rather
        // than a KeyNotFoundException. A null key still makes the Dictionary throw
        // ArgumentNullException.
        return knownTypes.TryGetValue(key, out value) ? value : -1;
    }

    /// <summary>
    /// AchievementInfo has no mapped fields of its own in this model. Writing it only checks the
    /// exact type and re-emits any extension data it carries, so an untouched object produces an
    /// empty message.
    /// </summary>
    private static void Write(dravira.AchievementInfo instance, ProtoBuf.ProtoWriter writer)
    {
        // The check uses exact type equality, not assignability. A subclass instance is rejected
        // through ThrowUnexpectedSubtype, because this writer knows only the base type's fields
        // and writing those alone would drop the subclass's data without notice.
        if ((object)instance.GetType() != typeof(dravira.AchievementInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AchievementInfo), instance.GetType());
        // Replays fields that an earlier Read kept as extension data. An object read from a
        // message with unknown fields therefore writes those fields back out, so a round trip
        // keeps them.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads an AchievementInfo by treating every field as unknown. Passing an existing instance
    /// merges into it; passing null asks this method to create one.
    /// </summary>
    private static dravira.AchievementInfo Read(dravira.AchievementInfo instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 when the current message or sub-item is exhausted, which ends
        // the loop. Any positive value is a field number still to be consumed.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field arrives and is then reused for every later
            // field. NoteObject registers it with the reader as soon as it exists, before any of
            // its data is read.
            if (instance == null)
            {
                var created = new dravira.AchievementInfo();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            // Every field lands here because this type maps none. The extension data keeps the raw
            // field so a later Write can emit it again.
            reader.AppendExtensionData(instance);
        }
        // An empty message never enters the loop. When no instance was passed in, a new one is
        // created and registered here, so the method never returns null.
        if (instance == null)
        {
            var created = new dravira.AchievementInfo();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the achievementInfos collection as repeated field 1, one length-delimited sub-message
    /// per element in enumeration order. A null collection and an empty one both produce no field
    /// 1, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(dravira.AchievementInfoResult instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AchievementInfoResult))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AchievementInfoResult), instance.GetType());
        var achievementInfos = instance.achievementInfos;
        if (achievementInfos != null)
            foreach (dravira.TAchievementInfo item in achievementInfos)
            {
                // Wire type String marks the entry as length-delimited, which is how protobuf
                // carries an embedded message.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens the nested message and returns a token that EndSubItem needs
                // in order to close it and fill in its length. The two calls must stay paired
                // around the single Write of the item, in this order.
                var token = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the TAchievementInfo writer from the element's static
                // type, so the nested fields are written inside the sub-item opened above.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        // Extension data goes after the known fields, so any unknown fields follow the list on the
        // wire.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Collects field-1 entries as nested messages into the achievementInfos collection. Every
    /// other field number is kept as extension data.
    /// </summary>
    private static dravira.AchievementInfoResult Read(dravira.AchievementInfoResult instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementInfoResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // When the instance already has a collection, that collection is used, so
                        // entries are added to it rather than replacing it. When it is null, a new
                        // list is created instead.
                        var achievementInfos = instance.achievementInfos;
                        if (achievementInfos == null)
                        {
                            achievementInfos = new List<dravira.TAchievementInfo>();
                        }
                        // The number of the field just read is kept so the loop below can consume
                        // a run of back-to-back entries. For example, three adjacent field-1
                        // entries are read in one pass, with two successful TryReadFieldHeader
                        // calls. If another field sits between them, the later run re-enters case
                        // 1 for another pass.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each element is length-prefixed. StartSubItem limits the reader to
                            // that element's bytes so the nested Read stops at its end, and
                            // EndSubItem returns the reader to the outer message.
                            var token = ProtoReader.StartSubItem(reader);
                            // Null is passed so the element reader has no existing object to merge
                            // into.
                            var item = Read((dravira.TAchievementInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            achievementInfos.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // continue skips the extension-data fallback below, so only field numbers
                        // that no case handles reach it.
                        continue;
                    }
            }

            // Any field number other than 1 comes here. The object is created if this is the first
            // field, and the raw field is stored as extension data instead of being skipped.
            if (instance == null)
            {
                var created = new dravira.AchievementInfoResult();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        // Covers an empty message: with no instance passed in, the result is a new object and
        // never null.
        if (instance == null)
        {
            var created = new dravira.AchievementInfoResult();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes game as field 1 using fixed wire numbers and status as field 2, each only when it
    /// differs from its default.
    /// </summary>
    private static void Write(dravira.AchievementNotice instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AchievementNotice))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AchievementNotice), instance.GetType());
        var game = instance.game;
        // ALL is treated as the default and is never written. A reader that finds no field 1
        // never assigns game, so it keeps whatever value the new object was built with. Both sides
        // must therefore agree on that default.
        if (game != Game.ALL)
        {
            // Field 1 is a varint holding the wire number chosen by the branches below, not the
            // enum's underlying value. Renumbering Game members therefore leaves the wire format
            // unchanged as long as these branches stay as they are.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (game == Game.ALL)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (game == Game.POKDENG)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (game == Game.SYRIBEX)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (game == Game.HOLDEM)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (game == Game.POKDENG_BOSS)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (game == Game.BACCARAT)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (game == (Game)(-1))
            {
                // The member cast from -1 goes out as -1. Under protobuf's int32 varint rules, a
                // negative number is sign-extended to 64 bits, so this value costs ten bytes,
                // against one byte for 2 through 6.
                ProtoWriter.WriteInt32(-1, writer);
            }
            else
            {
                // Any Game value outside the seven listed, such as a cast integer with no matching
                // member, goes to ThrowEnumException instead of being written with some other
                // number.
                ProtoWriter.ThrowEnumException(writer, game);
            }
        }
        // status is written only when it has text. Both null and "" skip field 2, so the reader
        // receives nothing and leaves status at whatever value its object starts with.
        var status = instance.status;
        if (status != null && status != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(status, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads field 1 into game through the reverse of the writer's wire-number table and field 2
    /// into status. The order of fields on the wire does not matter, and a repeated field
    /// overwrites the earlier value.
    /// </summary>
    private static dravira.AchievementNotice Read(dravira.AchievementNotice instance, ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded enum only between the branches and the assignment to instance.game. It
        // is reassigned on every field-1 entry, so when field 1 repeats, the last entry wins.
        var game = default(Game);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementNotice();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // Maps wire numbers back to members; for example, 4 gives HOLDEM and -1
                        // gives the member cast from -1. The writer never emits 1 because ALL is
                        // its default, but a 1 that arrives is still accepted and sets ALL
                        // explicitly.
                        int raw = reader.ReadInt32();
                        if (raw == 1)
                        {
                            game = Game.ALL;
                        }
                        else if (raw == 2)
                        {
                            game = Game.POKDENG;
                        }
                        else if (raw == 3)
                        {
                            game = Game.SYRIBEX;
                        }
                        else if (raw == 4)
                        {
                            game = Game.HOLDEM;
                        }
                        else if (raw == 5)
                        {
                            game = Game.POKDENG_BOSS;
                        }
                        else if (raw == 6)
                        {
                            game = Game.BACCARAT;
                        }
                        else if (raw == -1)
                        {
                            game = (Game)(-1);
                        }
                        else
                        {
                            // Any other number, such as 7 or 0, is handed to ThrowEnumException
                            // rather than being stored as an unnamed enum value.
                            reader.ThrowEnumException(typeof(Game), raw);
                        }
                        instance.game = game;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementNotice();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        var text = reader.ReadString();
                        // A null result leaves the existing status untouched. An empty string on
                        // the wire is assigned as "", which the writer itself would never send.
                        if (text != null)
                        {
                            instance.status = text;
                        }
                        continue;
                    }
            }

            if (instance == null)
            {
                var created = new dravira.AchievementNotice();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            // Unmatched field numbers, such as 3, are kept as extension data on the object.
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var created = new dravira.AchievementNotice();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes game, type and level as fields 1, 2 and 3, omitting each one that holds its default:
    /// ALL for game and 0 for the two integers.
    /// </summary>
    private static void Write(dravira.AchievementReward instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AchievementReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AchievementReward), instance.GetType());
        var game = instance.game;
        if (game != Game.ALL)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (game == Game.ALL)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (game == Game.POKDENG)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (game == Game.SYRIBEX)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (game == Game.HOLDEM)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (game == Game.POKDENG_BOSS)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (game == Game.BACCARAT)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (game == (Game)(-1))
            {
                ProtoWriter.WriteInt32(-1, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, game);
            }
        }
        var type = instance.type;
        // Zero is the default and is not sent, so the reader leaves type at its initial value.
        // Negative values are still written and take ten bytes each as int32 varints.
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        var level = instance.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 3 in any order. Fields missing from the message leave the matching
    /// members as the new or passed-in object has them.
    /// </summary>
    private static dravira.AchievementReward Read(dravira.AchievementReward instance, ProtoBuf.ProtoReader reader)
    {
        var game = default(Game);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementReward();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        int raw = reader.ReadInt32();
                        if (raw == 1)
                        {
                            game = Game.ALL;
                        }
                        else if (raw == 2)
                        {
                            game = Game.POKDENG;
                        }
                        else if (raw == 3)
                        {
                            game = Game.SYRIBEX;
                        }
                        else if (raw == 4)
                        {
                            game = Game.HOLDEM;
                        }
                        else if (raw == 5)
                        {
                            game = Game.POKDENG_BOSS;
                        }
                        else if (raw == 6)
                        {
                            game = Game.BACCARAT;
                        }
                        else if (raw == -1)
                        {
                            game = (Game)(-1);
                        }
                        else
                        {
                            reader.ThrowEnumException(typeof(Game), raw);
                        }
                        instance.game = game;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementReward();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // The int32 is assigned directly with no range check, so any value the
                        // writer sent, including negatives, comes back as written.
                        instance.type = reader.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementReward();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        instance.level = reader.ReadInt32();
                        continue;
                    }
            }

            if (instance == null)
            {
                var created = new dravira.AchievementReward();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var created = new dravira.AchievementReward();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Lays out this result as status 1, gameMoney 2, game 3, type 4 and lastLevel 5. Field numbers
    /// are local to each message: game is field 3 here but field 1 in AchievementReward, so each
    /// Read must follow its own writer's numbering.
    /// </summary>
    private static void Write(dravira.AchievementRewardResult instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AchievementRewardResult))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AchievementRewardResult), instance.GetType());
        var status = instance.status;
        if (status != null && status != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(status, writer);
        }
        var gameMoney = instance.gameMoney;
        // gameMoney is 64-bit, so it uses WriteInt64, and a value of 0L is omitted like the other
        // defaults. For example, 1500 fits in a two-byte varint, while any negative amount takes
        // ten bytes.
        if (gameMoney != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(gameMoney, writer);
        }
        var game = instance.game;
        if (game != Game.ALL)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            if (game == Game.ALL)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (game == Game.POKDENG)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (game == Game.SYRIBEX)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (game == Game.HOLDEM)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (game == Game.POKDENG_BOSS)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (game == Game.BACCARAT)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (game == (Game)(-1))
            {
                ProtoWriter.WriteInt32(-1, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, game);
            }
        }
        var type = instance.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        var lastLevel = instance.lastLevel;
        if (lastLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lastLevel, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Mirrors the writer's five fields. Each case creates the object lazily in the same way before
    /// assigning its member.
    /// </summary>
    private static dravira.AchievementRewardResult Read(dravira.AchievementRewardResult instance, ProtoBuf.ProtoReader reader)
    {
        var game = default(Game);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementRewardResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        var text = reader.ReadString();
                        if (text != null)
                        {
                            instance.status = text;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementRewardResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // ReadInt64 matches the writer's WriteInt64 for field 2, keeping the full
                        // 64-bit range.
                        instance.gameMoney = reader.ReadInt64();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementRewardResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        int raw = reader.ReadInt32();
                        if (raw == 1)
                        {
                            game = Game.ALL;
                        }
                        else if (raw == 2)
                        {
                            game = Game.POKDENG;
                        }
                        else if (raw == 3)
                        {
                            game = Game.SYRIBEX;
                        }
                        else if (raw == 4)
                        {
                            game = Game.HOLDEM;
                        }
                        else if (raw == 5)
                        {
                            game = Game.POKDENG_BOSS;
                        }
                        else if (raw == 6)
                        {
                            game = Game.BACCARAT;
                        }
                        else if (raw == -1)
                        {
                            game = (Game)(-1);
                        }
                        else
                        {
                            reader.ThrowEnumException(typeof(Game), raw);
                        }
                        instance.game = game;
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementRewardResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        instance.type = reader.ReadInt32();
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AchievementRewardResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // lastLevel is field 5 here, while AchievementReward carries its level in
                        // field 3.
                        instance.lastLevel = reader.ReadInt32();
                        continue;
                    }
            }

            if (instance == null)
            {
                var created = new dravira.AchievementRewardResult();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var created = new dravira.AchievementRewardResult();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Like AchievementInfo, AdvertisementInfo has no mapped fields. Only extension data is
    /// written, so an untouched object becomes an empty message.
    /// </summary>
    private static void Write(dravira.AdvertisementInfo instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AdvertisementInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AdvertisementInfo), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Every incoming field is stored as extension data, and the result is non-null even for an
    /// empty message when no instance is passed in.
    /// </summary>
    private static dravira.AdvertisementInfo Read(dravira.AdvertisementInfo instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                var created = new dravira.AdvertisementInfo();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var created = new dravira.AdvertisementInfo();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Emits each element of advertisementInfo as its own length-delimited field-1 sub-message. The
    /// TAdvertisementInfo overload writes the element's content between StartSubItem and
    /// EndSubItem.
    /// </summary>
    private static void Write(dravira.AdvertisementInfoResult instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AdvertisementInfoResult))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AdvertisementInfoResult), instance.GetType());
        var advertisementInfo = instance.advertisementInfo;
        if (advertisementInfo != null)
            foreach (dravira.TAdvertisementInfo item in advertisementInfo)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static dravira.AdvertisementInfoResult Read(dravira.AdvertisementInfoResult instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AdvertisementInfoResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // Uses the instance's collection when present, or a new list otherwise. It
                        // then reads consecutive field-1 entries the same way as the achievement
                        // result reader.
                        var advertisementInfo = instance.advertisementInfo;
                        if (advertisementInfo == null)
                        {
                            advertisementInfo = new List<dravira.TAdvertisementInfo>();
                        }
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoReader.StartSubItem(reader);
                            var item = Read((dravira.TAdvertisementInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            advertisementInfo.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
            }

            if (instance == null)
            {
                var created = new dravira.AdvertisementInfoResult();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var created = new dravira.AdvertisementInfoResult();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// id is the only mapped field, at number 1. An id of 0 writes nothing except any extension
    /// data.
    /// </summary>
    private static void Write(dravira.AdViewReward instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AdViewReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AdViewReward), instance.GetType());
        var id = instance.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static dravira.AdViewReward Read(dravira.AdViewReward instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AdViewReward();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // A repeated field 1 overwrites id, so the last entry wins.
                        instance.id = reader.ReadInt32();
                        continue;
                    }
            }

            if (instance == null)
            {
                var created = new dravira.AdViewReward();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var created = new dravira.AdViewReward();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes status, id and gameMoney as fields 1, 2 and 3. Here id is field 2, not field 1 as in
    /// AdViewReward.
    /// </summary>
    private static void Write(dravira.AdViewRewardResult instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AdViewRewardResult))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AdViewRewardResult), instance.GetType());
        var status = instance.status;
        if (status != null && status != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(status, writer);
        }
        var id = instance.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        var gameMoney = instance.gameMoney;
        if (gameMoney != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(gameMoney, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads the three fields back with ReadString, ReadInt32 and ReadInt64 to match the writer's
    /// encodings. A missing field leaves that member as the object had it.
    /// </summary>
    private static dravira.AdViewRewardResult Read(dravira.AdViewRewardResult instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AdViewRewardResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        var text = reader.ReadString();
                        if (text != null)
                        {
                            instance.status = text;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AdViewRewardResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        instance.id = reader.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.AdViewRewardResult();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        instance.gameMoney = reader.ReadInt64();
                        continue;
                    }
            }

            if (instance == null)
            {
                var created = new dravira.AdViewRewardResult();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var created = new dravira.AdViewRewardResult();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes text and id as string fields 1 and 2, skipping null or empty values, then writes each
    /// entry of args as its own field-3 string, in enumeration order.
    /// </summary>
    private static void Write(dravira.Alert instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.Alert))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.Alert), instance.GetType());
        var text = instance.text;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        var id = instance.id;
        if (id != null && id != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        var args = instance.args;
        if (args != null)
            foreach (string item in args)
            {
                // Repeated strings are written unpacked, with one header and one length-prefixed
                // string per element, so a list of two args yields two field-3 entries.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
            }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Restores text, id and args. Strings from fields 1 and 2 are assigned only when ReadString
    /// returns non-null.
    /// </summary>
    private static dravira.Alert Read(dravira.Alert instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.Alert();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        var text = reader.ReadString();
                        if (text != null)
                        {
                            instance.text = text;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.Alert();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        var text2 = reader.ReadString();
                        if (text2 != null)
                        {
                            instance.id = text2;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var created = new dravira.Alert();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // Uses the existing args collection when there is one, or a new list
                        // otherwise, then adds the strings from a run of consecutive field-3
                        // entries.
                        var args = instance.args;
                        if (args == null)
                        {
                            args = new List<string>();
                        }
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each string is read directly after its header with no sub-item,
                            // because a string is already length-delimited on the wire.
                            args.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
            }

            if (instance == null)
            {
                var created = new dravira.Alert();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            // Field numbers other than 1 to 3 are kept as extension data so a later Write can emit
            // them again.
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var created = new dravira.Alert();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes every Alert in alerts as a field-1 sub-message through the Alert writer above. Each
    /// nested Alert is therefore subject to the same exact-type check and default-skipping rules.
    /// </summary>
    private static void Write(dravira.AlertList instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != typeof(dravira.AlertList))
            TypeModel.ThrowUnexpectedSubtype(typeof(dravira.AlertList), instance.GetType());
        var alerts = instance.alerts;
        if (alerts != null)
            foreach (dravira.Alert item in alerts)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                // Closing the sub-item before the next header is written fills in this Alert's
                // length prefix. Without it, the nested message would stay open.
                ProtoWriter.EndSubItem(token, writer);
            }
        // Extension data kept from an earlier read follows the alerts, after the last sub-message.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
