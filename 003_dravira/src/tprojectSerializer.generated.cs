/*
 * Encodes and decodes several dravira player and info types to and from the protobuf wire format,
 * using static Write and Read overloads on a protobuf-net TypeModel. Each Write first rejects any
 * object whose runtime type is not exactly the declared type. It then emits fields in ascending
 * field-number order, skips any field holding zero, false, null or an empty string, and finishes
 * with the object's stored extension data. Each Read loops over field headers until none remain,
 * creates the target object the first time it is needed, assigns the fields it recognises, keeps
 * all others as extension data, and returns the object. Where a Write and a Read are paired, the
 * field numbers and wire types in one must match the case labels and read calls in the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class tprojectSerializer : ProtoBuf.Meta.TypeModel {

    #region block_1
    /// <summary>
    /// Writes one TPlayerGame as a sequence of tagged fields into dest. The caller is expected to
    /// have opened any enclosing sub-item, because this method writes only the field bodies. Fields
    /// 1 and 10 are never emitted here.
    /// </summary>
    private static void Write(dravira.TPlayerGame instance, ProtoWriter dest) {
        // An instance of a derived type is refused rather than written as the base type, because
        // its extra members would otherwise be silently dropped from the output.
        if(instance.GetType() != typeof(dravira.TPlayerGame))
        TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TPlayerGame), instance.GetType());
        { // define0 decks*/
            List<int> list0 = instance.decks;
            // A null list writes nothing, and an empty list also writes nothing because the loop
            // body never runs. Either case reads back as no decks entries at all.
            if(list0 != null) { // repeated0 decks*/
                {
                    var iter0 = list0.GetEnumerator();
                    while(iter0.MoveNext()) {
                        int val = iter0.Current;
                        // Each element gets its own header, so the list is written unpacked. For
                        // example, decks [3, 7] becomes header 0x10 (field 2, varint), then 3,
                        // then 0x10 again, then 7.
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(val, dest);
                    }
                }
            }
        } // define0 ^^^^^^^^^^^^^^
        { // define1 bet*/
            long val_1 = instance.bet;
            // A zero value is omitted. On read, an absent field leaves whatever value the target
            // instance already holds, so 0 round-trips as 0 only when the target starts at 0.
            if(val_1 != 0L) { // value1 bet*/
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                // The long is written as a varint, so small positive amounts take few bytes. A
                // negative value takes the full ten-byte varint.
                ProtoWriter.WriteInt64(val_1, dest);
            }
        } // define1 ^^^^^^^^^^^^^^
        { // define2 deng*/
            int val_2 = instance.deng;
            if(val_2 != 0) { // value2 deng*/
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                // WriteInt32 also uses a plain varint. A negative deng is therefore sign-extended
                // to ten bytes rather than zigzag-encoded.
                ProtoWriter.WriteInt32(val_2, dest);
            }
        } // define2 ^^^^^^^^^^^^^^
        { // define3 jokboName*/
            string val_3 = instance.jokboName;
            // Both null and the empty string are left out, so a reader cannot tell them apart.
            // Each reads back as whatever jokboName already held.
            if(val_3 != null) { // string3 jokboName*/
                if(!val_3.Equals("")) {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(val_3, dest);
                }
            }
        } // define3 ^^^^^^^^^^^^^^
        { // define4 inGame*/
            bool val_4 = instance.inGame;
            // Only true is written. False is the omitted default, so the flag costs no bytes in
            // the common case.
            if(val_4) { // value4 inGame*/
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_4, dest);
            }
        } // define4 ^^^^^^^^^^^^^^
        { // define5 showDeck*/
            bool val_5 = instance.showDeck;
            if(val_5) { // value5 showDeck*/
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_5, dest);
            }
        } // define5 ^^^^^^^^^^^^^^
        { // define6 gotMoney*/
            long val_6 = instance.gotMoney;
            if(val_6 != 0L) { // value6 gotMoney*/
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val_6, dest);
            }
        } // define6 ^^^^^^^^^^^^^^
        { // define7 didHitStay*/
            bool val_7 = instance.didHitStay;
            if(val_7) { // value7 didHitStay*/
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_7, dest);
            }
        } // define7 ^^^^^^^^^^^^^^
        { // define8 resultDeng*/
            int val_8 = instance.resultDeng;
            if(val_8 != 0) { // value8 resultDeng*/
                // The number jumps from 9 to 11. Field 10 therefore has no case in Read and would
                // be kept as extension data if it arrived.
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_8, dest);
            }
        } // define8 ^^^^^^^^^^^^^^
        { // define9 disconnected*/
            bool val_9 = instance.disconnected;
            if(val_9) { // value9 disconnected*/
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_9, dest);
            }
        } // define9 ^^^^^^^^^^^^^^
        { // define10 jackpotPok*/
            bool val_10 = instance.jackpotPok;
            if(val_10) { // value10 jackpotPok*/
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_10, dest);
            }
        } // define10 ^^^^^^^^^^^^^^
        { // define11 jackpotTong*/
            bool val_11 = instance.jackpotTong;
            if(val_11) { // value11 jackpotTong*/
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_11, dest);
            }
        } // define11 ^^^^^^^^^^^^^^
        { // define12 jackpotLueang3*/
            bool val_12 = instance.jackpotLueang3;
            if(val_12) { // value12 jackpotLueang3*/
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_12, dest);
            }
        } // define12 ^^^^^^^^^^^^^^
        { // define13 jackpotStraight*/
            bool val_13 = instance.jackpotStraight;
            if(val_13) { // value13 jackpotStraight*/
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_13, dest);
            }
        } // define13 ^^^^^^^^^^^^^^
        { // define14 matchResult*/
            int val_14 = instance.matchResult;
            if(val_14 != 0) { // value14 matchResult*/
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                // matchResult is written with the same skip-on-zero rule as the other integers. A
                // result stored as 0 is indistinguishable from an absent one.
                ProtoWriter.WriteInt32(val_14, dest);
            }
        } // define14 ^^^^^^^^^^^^^^
        { // define15 tableMoney*/
            long val_15 = instance.tableMoney;
            if(val_15 != 0L) { // value15 tableMoney*/
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val_15, dest);
            }
        } // define15 ^^^^^^^^^^^^^^
        { // define16 isAi*/
            bool val_16 = instance.isAi;
            if(val_16) { // value16 isAi*/
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_16, dest);
            }
        } // define16 ^^^^^^^^^^^^^^
        { // define17 pokWin*/
            bool val_17 = instance.pokWin;
            if(val_17) { // value17 pokWin*/
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_17, dest);
            }
        } // define17 ^^^^^^^^^^^^^^
        { // define18 keyCount*/
            int val_18 = instance.keyCount;
            if(val_18 != 0) { // value18 keyCount*/
                // keyCount is the highest-numbered field, so it closes the known fields before the
                // extension data is appended.
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_18, dest);
            }
        } // define18 ^^^^^^^^^^^^^^
        // Fields the object picked up during an earlier Read from unrecognised numbers are written
        // back after the known ones. This lets unknown data survive a read-modify-write round
        // trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region block_2
    /// <summary>
    /// Fills instance from source, or builds a new TPlayerGame if instance is null, and returns the
    /// object that was filled. Callers must use the returned reference, since it differs from the
    /// argument when null was passed.
    /// </summary>
    private static dravira.TPlayerGame Read(dravira.TPlayerGame instance, ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 when the current message or sub-item has no more fields. That
        // ends the loop, and fields may arrive in any order or repeat.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
case 2: {
        // The object is created only once a field actually arrives. NoteObject registers it with
        // the reader straight away, before any of its fields are read.
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // Incoming values are appended after any entries already in the list, so reading into a
        // reused instance extends decks rather than replacing it.
        var tmp_1 = instance.decks;
        if(tmp_1 == null) {
            tmp_1 = new List<int>();
        }
        // A length-delimited wire type means the sender used the packed form. Any other wire type
        // is the unpacked form that this class's Write produces.
        if(source.WireType != WireType.String) {
            { // repeated1 decks*/
                // TryReadFieldHeader consumes the next header only when it carries this same field
                // number. A run of unpacked entries is therefore read in one pass, and the first
                // different field is left for the outer loop.
                var fieldNumber1 = source.FieldNumber;
                do {
                    tmp_1.Add(source.ReadInt32());
                } while(source.TryReadFieldHeader(fieldNumber1));
            } 
        } else {
            // The packed form is one length-prefixed block of varints. StartSubItem limits reading
            // to that block, and HasSubValue stops at its end. For example, bytes 0x12 0x02 0x03
            // 0x07 give two entries, 3 and 7.
            SubItemToken token = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                tmp_1.Add(source.ReadInt32());
            }
            // EndSubItem must pair with the token from StartSubItem so the reader resumes at the
            // correct position after the block.
            ProtoReader.EndSubItem(token, source);
        }
        
        break;
    }
case 3: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // A repeated header for the same field overwrites the earlier value, so the last
        // occurrence wins.
        instance.bet = source.ReadInt64();
        break;
    }
case 4: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.deng = source.ReadInt32();
        break;
    }
case 5: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // The string is read into a local first so that a null result leaves the existing
        // jokboName untouched.
        dravira.TPlayerGame obj_1 = instance;
        string val_1 = source.ReadString();
        if(val_1 != null) {
            obj_1.jokboName = val_1;
        }
        break;
    }
case 6: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // ReadBoolean reads a varint and treats any non-zero value as true.
        instance.inGame = source.ReadBoolean();
        break;
    }
case 7: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.showDeck = source.ReadBoolean();
        break;
    }
case 8: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.gotMoney = source.ReadInt64();
        break;
    }
case 9: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.didHitStay = source.ReadBoolean();
        break;
    }
case 11: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // Field 11 maps to resultDeng, matching the number used in Write. The numbers must stay in
        // step or the value ends up in extension data.
        instance.resultDeng = source.ReadInt32();
        break;
    }
case 12: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.disconnected = source.ReadBoolean();
        break;
    }
case 13: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.jackpotPok = source.ReadBoolean();
        break;
    }
case 14: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.jackpotTong = source.ReadBoolean();
        break;
    }
case 15: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.jackpotLueang3 = source.ReadBoolean();
        break;
    }
case 16: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.jackpotStraight = source.ReadBoolean();
        break;
    }
case 17: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.matchResult = source.ReadInt32();
        break;
    }
case 18: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.tableMoney = source.ReadInt64();
        break;
    }
case 19: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.isAi = source.ReadBoolean();
        break;
    }
case 20: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.pokWin = source.ReadBoolean();
        break;
    }
case 21: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.keyCount = source.ReadInt32();
        break;
    }
// Any unrecognised number, including 1 and 10, is stored on the instance instead of being
// discarded. Write appends it again later.
default: {
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        source.AppendExtensionData(instance);
        break;
    }
            }
        }
        // This guard covers input with no fields at all. An empty message still yields a non-null
        // object instead of returning null.
        if(instance == null) {
            dravira.TPlayerGame tmp = new dravira.TPlayerGame();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }
    #endregion
    #region block_3
    /// <summary>
    /// Writes the single autoHit flag. An options object whose flag is false produces no fields,
    /// only any stored extension data.
    /// </summary>
    private static void Write(dravira.TPlayerOptions instance, ProtoWriter dest) {
        if(instance.GetType() != typeof(dravira.TPlayerOptions))
        TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TPlayerOptions), instance.GetType());
        { // define23 autoHit*/
            bool val_23 = instance.autoHit;
            if(val_23) { // value23 autoHit*/
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_23, dest);
            }
        } // define23 ^^^^^^^^^^^^^^
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region block_4
    /// <summary>
    /// Reads TPlayerOptions using the same lazy-create and extension-data pattern as the
    /// TPlayerGame reader. Any field other than 1 ends up in extension data.
    /// </summary>
    private static dravira.TPlayerOptions Read(dravira.TPlayerOptions instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
case 1: {
        if(instance == null) {
            dravira.TPlayerOptions tmp = new dravira.TPlayerOptions();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // Field 1 is the only known field, so a later repeat of it simply overwrites autoHit.
        instance.autoHit = source.ReadBoolean();
        break;
    }
default: {
        if(instance == null) {
            dravira.TPlayerOptions tmp = new dravira.TPlayerOptions();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        source.AppendExtensionData(instance);
        break;
    }
            }
        }
        // An empty message still produces a non-null TPlayerOptions, so callers need no null check
        // on the result.
        if(instance == null) {
            dravira.TPlayerOptions tmp = new dravira.TPlayerOptions();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }
    #endregion
    #region block_5
    /// <summary>
    /// Writes TPlayerPrivate fields 1 through 7 in order. Each one is skipped when it holds null,
    /// an empty string, zero or false.
    /// </summary>
    private static void Write(dravira.TPlayerPrivate instance, ProtoWriter dest) {
        if(instance.GetType() != typeof(dravira.TPlayerPrivate))
        TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TPlayerPrivate), instance.GetType());
        { // define27 userID*/
            string val_27 = instance.userID;
            // A null or empty userID is left out entirely. A reader then keeps its own existing
            // userID.
            if(val_27 != null) { // string27 userID*/
                if(!val_27.Equals("")) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(val_27, dest);
                }
            }
        } // define27 ^^^^^^^^^^^^^^
        { // define28 promotion2Chips*/
            int val_28 = instance.promotion2Chips;
            if(val_28 != 0) { // value28 promotion2Chips*/
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_28, dest);
            }
        } // define28 ^^^^^^^^^^^^^^
        { // define29 remainingRefills*/
            int val_29 = instance.remainingRefills;
            if(val_29 != 0) { // value29 remainingRefills*/
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_29, dest);
            }
        } // define29 ^^^^^^^^^^^^^^
        { // define30 infiniteGiftUntilAt*/
            long val_30 = instance.infiniteGiftUntilAt;
            // infiniteGiftUntilAt is a long sent as a varint, and 0 is treated as absent. A stored
            // 0 is therefore never transmitted.
            if(val_30 != 0L) { // value30 infiniteGiftUntilAt*/
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val_30, dest);
            }
        } // define30 ^^^^^^^^^^^^^^
        { // define31 isPU*/
            bool val_31 = instance.isPU;
            if(val_31) { // value31 isPU*/
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_31, dest);
            }
        } // define31 ^^^^^^^^^^^^^^
        { // define32 bankMoney*/
            long val_32 = instance.bankMoney;
            // bankMoney uses the same long varint encoding as the money fields of TPlayerGame, so
            // its wire form matches a ReadInt64 on the other side.
            if(val_32 != 0L) { // value32 bankMoney*/
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val_32, dest);
            }
        } // define32 ^^^^^^^^^^^^^^
        { // define33 bankMoneyUpgradeLevel*/
            int val_33 = instance.bankMoneyUpgradeLevel;
            if(val_33 != 0) { // value33 bankMoneyUpgradeLevel*/
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_33, dest);
            }
        } // define33 ^^^^^^^^^^^^^^
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region block_6
    /// <summary>
    /// Reads a TPlayerPrivate. An existing instance passed in keeps any field the stream does not
    /// mention, so callers wanting a clean object should pass null.
    /// </summary>
    private static dravira.TPlayerPrivate Read(dravira.TPlayerPrivate instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
case 1: {
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // Reading into a local first means a null string result does not overwrite userID.
        dravira.TPlayerPrivate obj_27 = instance;
        string val_27 = source.ReadString();
        if(val_27 != null) {
            obj_27.userID = val_27;
        }
        break;
    }
case 2: {
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.promotion2Chips = source.ReadInt32();
        break;
    }
case 3: {
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.remainingRefills = source.ReadInt32();
        break;
    }
case 4: {
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.infiniteGiftUntilAt = source.ReadInt64();
        break;
    }
case 5: {
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // isPU accepts any non-zero varint as true, matching the convention Write uses for
        // booleans.
        instance.isPU = source.ReadBoolean();
        break;
    }
case 6: {
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.bankMoney = source.ReadInt64();
        break;
    }
case 7: {
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.bankMoneyUpgradeLevel = source.ReadInt32();
        break;
    }
// Numbers above 7, or 0-free unknowns from a newer sender, are preserved as extension data.
default: {
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        source.AppendExtensionData(instance);
        break;
    }
            }
        }
        // Guarantees a non-null return even when source held no fields for this message.
        if(instance == null) {
            dravira.TPlayerPrivate tmp = new dravira.TPlayerPrivate();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }
    #endregion
    #region block_7
    /// <summary>
    /// Writes the two TPlayerRefill fields, money as a long and remaining days as an int. Zero
    /// values are omitted.
    /// </summary>
    private static void Write(dravira.TPlayerRefill instance, ProtoWriter dest) {
        if(instance.GetType() != typeof(dravira.TPlayerRefill))
        TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TPlayerRefill), instance.GetType());
        { // define38 refillMoney*/
            long val_38 = instance.refillMoney;
            if(val_38 != 0L) { // value38 refillMoney*/
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // refillMoney is written with WriteInt64, and the reader pairs it with ReadInt64
                // for field 1.
                ProtoWriter.WriteInt64(val_38, dest);
            }
        } // define38 ^^^^^^^^^^^^^^
        { // define39 remainDays*/
            int val_39 = instance.remainDays;
            if(val_39 != 0) { // value39 remainDays*/
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // remainDays is omitted when 0, so "no days left" and "field absent" look the same
                // on the wire.
                ProtoWriter.WriteInt32(val_39, dest);
            }
        } // define39 ^^^^^^^^^^^^^^
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region block_8
    /// <summary>
    /// Reads TPlayerRefill with field 1 as a long and field 2 as an int. Everything else is kept as
    /// extension data.
    /// </summary>
    private static dravira.TPlayerRefill Read(dravira.TPlayerRefill instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
case 1: {
        if(instance == null) {
            dravira.TPlayerRefill tmp = new dravira.TPlayerRefill();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.refillMoney = source.ReadInt64();
        break;
    }
case 2: {
        if(instance == null) {
            dravira.TPlayerRefill tmp = new dravira.TPlayerRefill();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.remainDays = source.ReadInt32();
        break;
    }
default: {
        if(instance == null) {
            dravira.TPlayerRefill tmp = new dravira.TPlayerRefill();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        source.AppendExtensionData(instance);
        break;
    }
            }
        }
        // An empty message still yields a new TPlayerRefill rather than null.
        if(instance == null) {
            dravira.TPlayerRefill tmp = new dravira.TPlayerRefill();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }
    #endregion
    #region block_9
    /// <summary>
    /// Writes the three TPlayerVip integers in field order 1, 2, 3. Each is skipped when zero.
    /// </summary>
    private static void Write(dravira.TPlayerVip instance, ProtoWriter dest) {
        if(instance.GetType() != typeof(dravira.TPlayerVip))
        TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TPlayerVip), instance.GetType());
        { // define40 grade*/
            int val_40 = instance.grade;
            // A grade of 0 is not sent. A reader therefore keeps its previous grade unless it
            // started from a fresh object.
            if(val_40 != 0) { // value40 grade*/
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_40, dest);
            }
        } // define40 ^^^^^^^^^^^^^^
        { // define41 point*/
            int val_41 = instance.point;
            if(val_41 != 0) { // value41 point*/
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_41, dest);
            }
        } // define41 ^^^^^^^^^^^^^^
        { // define42 lastRewardGrade*/
            int val_42 = instance.lastRewardGrade;
            if(val_42 != 0) { // value42 lastRewardGrade*/
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_42, dest);
            }
        } // define42 ^^^^^^^^^^^^^^
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region block_10
    /// <summary>
    /// Reads TPlayerVip, assigning grade, point and lastRewardGrade by field number. Any other
    /// number is stored as extension data.
    /// </summary>
    private static dravira.TPlayerVip Read(dravira.TPlayerVip instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
case 1: {
        if(instance == null) {
            dravira.TPlayerVip tmp = new dravira.TPlayerVip();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.grade = source.ReadInt32();
        break;
    }
case 2: {
        if(instance == null) {
            dravira.TPlayerVip tmp = new dravira.TPlayerVip();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        instance.point = source.ReadInt32();
        break;
    }
case 3: {
        if(instance == null) {
            dravira.TPlayerVip tmp = new dravira.TPlayerVip();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        // lastRewardGrade is read as a plain int32 varint, matching the WriteInt32 used for field
        // 3.
        instance.lastRewardGrade = source.ReadInt32();
        break;
    }
default: {
        if(instance == null) {
            dravira.TPlayerVip tmp = new dravira.TPlayerVip();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        source.AppendExtensionData(instance);
        break;
    }
            }
        }
        // Ensures a non-null result for an empty message.
        if(instance == null) {
            dravira.TPlayerVip tmp = new dravira.TPlayerVip();
            ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }
    #endregion
    #region block_11
    /// <summary>
    /// Writes a TPPCInfo, including a nested TPlayerBase as a length-delimited sub-message. Fields
    /// 7 and 8 are never emitted.
    /// </summary>
    private static void Write(dravira.TPPCInfo instance, ProtoWriter dest) {
        if(instance.GetType() != typeof(dravira.TPPCInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof(dravira.TPPCInfo), instance.GetType());
        { // define43 ppcName*/
            string val_43 = instance.ppcName;
            if(val_43 != null) { // string43 ppcName*/
                // ppcName and serialCode follow the same rule as other strings: null and the empty
                // string are both omitted.
                if(!val_43.Equals("")) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(val_43, dest);
                }
            }
        } // define43 ^^^^^^^^^^^^^^
        { // define44 ppcType*/
            int val_44 = instance.ppcType;
            if(val_44 != 0) { // value44 ppcType*/
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_44, dest);
            }
        } // define44 ^^^^^^^^^^^^^^
        { // define45 issueStatus*/
            int val_45 = instance.issueStatus;
            if(val_45 != 0) { // value45 issueStatus*/
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_45, dest);
            }
        } // define45 ^^^^^^^^^^^^^^
        { // define46 itemType*/
            int val_46 = instance.itemType;
            if(val_46 != 0) { // value46 itemType*/
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_46, dest);
            }
        } // define46 ^^^^^^^^^^^^^^
        { // define47 openDate*/
            long val_47 = instance.openDate;
            // openDate is sent as a long varint and omitted when 0.
            if(val_47 != 0L) { // value47 openDate*/
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val_47, dest);
            }
        } // define47 ^^^^^^^^^^^^^^
        { // define48 serialCode*/
            string val_48 = instance.serialCode;
            if(val_48 != null) { // string48 serialCode*/
                if(!val_48.Equals("")) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoWriter.WriteString(val_48, dest);
                }
            }
        } // define48 ^^^^^^^^^^^^^^
        { // define49 id*/
            int val_49 = instance.id;
            if(val_49 != 0) { // value49 id*/
                // id jumps to field 9 after serialCode at 6. Numbers 7 and 8 are unused by this
                // writer.
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_49, dest);
            }
        } // define49 ^^^^^^^^^^^^^^
        { // define50 isView*/
            bool val_50 = instance.isView;
            if(val_50) { // value50 isView*/
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val_50, dest);
            }
        } // define50 ^^^^^^^^^^^^^^
        { // define51 playerID*/
            long val_51 = instance.playerID;
            // playerID is a long and uses WriteInt64. A reader must use a 64-bit read for field 11
            // or the value is truncated.
            if(val_51 != 0L) { // value51 playerID*/
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val_51, dest);
            }
        } // define51 ^^^^^^^^^^^^^^
        { // define52 pPoint*/
            int val_52 = instance.pPoint;
            if(val_52 != 0) { // value52 pPoint*/
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val_52, dest);
            }
        } // define52 ^^^^^^^^^^^^^^
        { // define53 base*/
            dravira.TPlayerBase val_53 = instance.@base;
            // A null base writes nothing at all, not even the header. An empty nested message is
            // written only when base is non-null.
            if(val_53 != null) { // message53 base*/
                // The nested message uses the length-delimited wire type, so its header must say
                // String even though the content is a message.
                ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                // StartSubItem opens a length-prefixed region for the nested message, and
                // EndSubItem closes it once the body is written. The pair must match, or the
                // surrounding message is corrupted.
                SubItemToken token_1 = ProtoWriter.StartSubItem(val_53, dest);
                // Overload resolution sends this call to the Write overload that takes
                // dravira.TPlayerBase. It writes the nested fields between the sub-item markers.
                Write(val_53, dest);
                ProtoWriter.EndSubItem(token_1, dest);
            }
        } // define53 ^^^^^^^^^^^^^^
        // Extension data comes last, after the nested base message, and the output still parses
        // because protobuf field order is not significant.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
}
