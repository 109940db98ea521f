/*
 * Encodes and decodes a group of request and result message classes in the protobuf wire format,
 * as static Write and Read overloads on one partial TypeModel class, so each call picks its
 * overload from the static type of its argument. Each Write rejects subclasses, writes only fields
 * that differ from their default, each with its field number and wire type, then writes back any
 * unknown fields kept on the instance. Each Read loops over field headers until the reader reports
 * the end of the message or of the current sub-item. It creates the target lazily, files unknown
 * field numbers as extension data, and returns a non-null object. Nested and repeated messages
 * recurse into the matching overload inside a StartSubItem/EndSubItem pair that bounds the inner
 * read.
 */
using System;
public sealed partial class tprojectSerializer : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Merges wire data into instance, which may be null or an existing object; only fields
		/// present in the stream are overwritten. For example the bytes 0x08 0x05 0x10 0x2A hold
		/// field 1 as a varint with value 5 and field 2 as a varint with value 42, giving id = 5
		/// and playerID = 42.
		/// </summary>
		private static global::dravira.ChangeHostPrivateRoom Read(global::dravira.ChangeHostPrivateRoom instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			// ReadFieldHeader returns the next field number, or 0 at the end of the stream or at
			// the limit of the current sub-item, so this loop ends exactly at the message
			// boundary.
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					// The object is created only when the first field arrives, so an instance
					// passed in by the caller is filled in place. NoteObject registers the new
					// object with the reader before any of its fields are set.
					if(instance == null) {
						global::dravira.ChangeHostPrivateRoom newobj0 = new global::dravira.ChangeHostPrivateRoom();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					// Field numbers this message does not declare are read and stored on the
					// instance instead of being dropped, so a later Write of the same object emits
					// them again.
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.ChangeHostPrivateRoom newobj1 = new global::dravira.ChangeHostPrivateRoom();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					// If field 1 appears more than once, each occurrence overwrites the last, so
					// the final value in the stream wins.
					instance.id = source.ReadInt32();
					break;
				case 2:
					if(instance == null) {
						global::dravira.ChangeHostPrivateRoom newobj2 = new global::dravira.ChangeHostPrivateRoom();
						global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
						instance = newobj2;
					}
					// Read as a 64-bit varint; 0x2A after the header decodes to 42, and a
					// multi-byte varint such as 0xAC 0x02 decodes to 300.
					instance.playerID = source.ReadInt64();
					break;
				}
			// Empty input, or a sub-item of length zero, never enters a case, so this
			// default-constructed object is what the caller gets; Read therefore never returns
			// null.
			if(instance == null) {
				global::dravira.ChangeHostPrivateRoom newobj3 = new global::dravira.ChangeHostPrivateRoom();
				global::ProtoBuf.ProtoReader.NoteObject(newobj3, source);
				instance = newobj3;
			}
			return instance;
			
		}
		/// <summary>
		/// The exact-type check throws for any subclass, because this writer knows only the fields
		/// declared on this class and would otherwise drop the subclass's own data without notice.
		/// </summary>
		private static void Write(global::dravira.ChangeHostPrivateRoomResult instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.ChangeHostPrivateRoomResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ChangeHostPrivateRoomResult), ((object)instance).GetType());
		}
			{ string val = instance.status; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			// status goes out as field 1 only when it is neither null nor empty; "ok", for
			// example, becomes 0x0A 0x02 'o' 'k'. Extension data kept from an earlier Read is
			// written after the known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Same merge pattern as the other Read overloads, with a single string field; any other
		/// field number is kept as extension data.
		/// </summary>
		private static global::dravira.ChangeHostPrivateRoomResult Read(global::dravira.ChangeHostPrivateRoomResult instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.ChangeHostPrivateRoomResult newobj0 = new global::dravira.ChangeHostPrivateRoomResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.ChangeHostPrivateRoomResult newobj1 = new global::dravira.ChangeHostPrivateRoomResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					// The null check keeps the previous value if the reader hands back null. An
					// empty string on the wire is assigned as empty, but Write never emits one, so
					// an empty status written and read back ends up as whatever value the
					// constructor gives the field.
					global::dravira.ChangeHostPrivateRoomResult ret3 = instance;{ string val = source.ReadString(); if(val != null) ret3.status = val; };
					break;
				}
			if(instance == null) {
				global::dravira.ChangeHostPrivateRoomResult newobj2 = new global::dravira.ChangeHostPrivateRoomResult();
				global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
				instance = newobj2;
			}
			return instance;
			
		}
		/// <summary>
		/// Writes the three string fields in ascending order, 1 to 3, each skipped when null or
		/// empty; a reader does not depend on that order, since Read handles fields in any
		/// sequence.
		/// </summary>
		private static void Write(global::dravira.ConnectFacebook instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.ConnectFacebook)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ConnectFacebook), ((object)instance).GetType());
		}
			{ string val = instance.userID; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			{ string val = instance.name; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			{ string val = instance.imageURL; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			// Unknown fields captured on this instance by Read follow the three known ones.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Each case fills one string field independently, so a message that carries only field 3
		/// leaves userID and name at their previous or default values.
		/// </summary>
		private static global::dravira.ConnectFacebook Read(global::dravira.ConnectFacebook instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.ConnectFacebook newobj0 = new global::dravira.ConnectFacebook();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.ConnectFacebook newobj1 = new global::dravira.ConnectFacebook();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					// As with every string field here, a repeated field number replaces the
					// earlier value rather than appending to it.
					global::dravira.ConnectFacebook ret11 = instance;{ string val = source.ReadString(); if(val != null) ret11.userID = val; };
					break;
				case 2:
					if(instance == null) {
						global::dravira.ConnectFacebook newobj2 = new global::dravira.ConnectFacebook();
						global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
						instance = newobj2;
					}
					global::dravira.ConnectFacebook ret12 = instance;{ string val = source.ReadString(); if(val != null) ret12.name = val; };
					break;
				case 3:
					if(instance == null) {
						global::dravira.ConnectFacebook newobj3 = new global::dravira.ConnectFacebook();
						global::ProtoBuf.ProtoReader.NoteObject(newobj3, source);
						instance = newobj3;
					}
					global::dravira.ConnectFacebook ret13 = instance;{ string val = source.ReadString(); if(val != null) ret13.imageURL = val; };
					break;
				}
			if(instance == null) {
				global::dravira.ConnectFacebook newobj4 = new global::dravira.ConnectFacebook();
				global::ProtoBuf.ProtoReader.NoteObject(newobj4, source);
				instance = newobj4;
			}
			return instance;
			
		}
		/// <summary>
		/// Two string fields, status as 1 and userID as 2, both omitted when null or empty.
		/// </summary>
		private static void Write(global::dravira.ConnectFacebookResult instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.ConnectFacebookResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.ConnectFacebookResult), ((object)instance).GetType());
		}
			{ string val = instance.status; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			{ string val = instance.userID; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Field 1 fills status and field 2 fills userID; any other number goes to extension data.
		/// </summary>
		private static global::dravira.ConnectFacebookResult Read(global::dravira.ConnectFacebookResult instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.ConnectFacebookResult newobj0 = new global::dravira.ConnectFacebookResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.ConnectFacebookResult newobj1 = new global::dravira.ConnectFacebookResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					global::dravira.ConnectFacebookResult ret5 = instance;{ string val = source.ReadString(); if(val != null) ret5.status = val; };
					break;
				case 2:
					if(instance == null) {
						global::dravira.ConnectFacebookResult newobj2 = new global::dravira.ConnectFacebookResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
						instance = newobj2;
					}
					global::dravira.ConnectFacebookResult ret6 = instance;{ string val = source.ReadString(); if(val != null) ret6.userID = val; };
					break;
				}
			if(instance == null) {
				global::dravira.ConnectFacebookResult newobj3 = new global::dravira.ConnectFacebookResult();
				global::ProtoBuf.ProtoReader.NoteObject(newobj3, source);
				instance = newobj3;
			}
			return instance;
			
		}
		/// <summary>
		/// The nested room is written as length-delimited field 1. StartSubItem reserves the length
		/// prefix, the TPrivateRoom overload of Write fills the body, and EndSubItem writes the
		/// real length, so the token must be ended in the same order it was started. isCreate is
		/// written as field 2 (0x10 0x01) only when true; false is omitted.
		/// </summary>
		private static void Write(global::dravira.CreatePrivateRoom instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.CreatePrivateRoom)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.CreatePrivateRoom), ((object)instance).GetType());
		}
			{ global::dravira.TPrivateRoom val = instance.privateRoom; if(val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); } }
			{ bool val = instance.isCreate; if(val) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest); } }
			// Any unknown fields kept from a previous Read follow the known ones.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Field 1 is a nested message and field 2 a boolean varint; an omitted isCreate leaves
		/// whatever value the instance already had.
		/// </summary>
		private static global::dravira.CreatePrivateRoom Read(global::dravira.CreatePrivateRoom instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.CreatePrivateRoom newobj0 = new global::dravira.CreatePrivateRoom();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.CreatePrivateRoom newobj1 = new global::dravira.CreatePrivateRoom();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					// The existing privateRoom, possibly null, is passed into the nested Read, so
					// a second field 1 in the same stream merges into the room built from the
					// first instead of replacing it. StartSubItem limits the reader to the nested
					// length so the inner loop stops at its end, and EndSubItem restores the outer
					// limit.
					global::dravira.CreatePrivateRoom ret7 = instance;{ global::dravira.TPrivateRoom val = instance.privateRoom; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::dravira.TPrivateRoom newval = Read(val, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if(newval != null) ret7.privateRoom = newval; };
					break;
				case 2:
					if(instance == null) {
						global::dravira.CreatePrivateRoom newobj2 = new global::dravira.CreatePrivateRoom();
						global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
						instance = newobj2;
					}
					// Any non-zero varint reads as true; absence keeps the previous value, which
					// matches Write never emitting false.
					instance.isCreate = source.ReadBoolean();
					break;
				}
			if(instance == null) {
				global::dravira.CreatePrivateRoom newobj3 = new global::dravira.CreatePrivateRoom();
				global::ProtoBuf.ProtoReader.NoteObject(newobj3, source);
				instance = newobj3;
			}
			return instance;
			
		}
		/// <summary>
		/// status as field 1 and the nested room as length-delimited field 2, each skipped when
		/// null, and status also when empty.
		/// </summary>
		private static void Write(global::dravira.CreatePrivateRoomResult instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.CreatePrivateRoomResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.CreatePrivateRoomResult), ((object)instance).GetType());
		}
			{ string val = instance.status; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			{ global::dravira.TPrivateRoom val = instance.privateRoom; if(val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); } }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static global::dravira.CreatePrivateRoomResult Read(global::dravira.CreatePrivateRoomResult instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.CreatePrivateRoomResult newobj0 = new global::dravira.CreatePrivateRoomResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.CreatePrivateRoomResult newobj1 = new global::dravira.CreatePrivateRoomResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					global::dravira.CreatePrivateRoomResult ret9 = instance;{ string val = source.ReadString(); if(val != null) ret9.status = val; };
					break;
				case 2:
					if(instance == null) {
						global::dravira.CreatePrivateRoomResult newobj2 = new global::dravira.CreatePrivateRoomResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
						instance = newobj2;
					}
					// Same nested merge as in CreatePrivateRoom: the current room is handed to
					// Read and replaced only by a non-null result.
					global::dravira.CreatePrivateRoomResult ret10 = instance;{ global::dravira.TPrivateRoom val = instance.privateRoom; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::dravira.TPrivateRoom newval = Read(val, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if(newval != null) ret10.privateRoom = newval; };
					break;
				}
			if(instance == null) {
				global::dravira.CreatePrivateRoomResult newobj3 = new global::dravira.CreatePrivateRoomResult();
				global::ProtoBuf.ProtoReader.NoteObject(newobj3, source);
				instance = newobj3;
			}
			return instance;
			
		}
		/// <summary>
		/// playerID is omitted when it is 0, so a reader cannot tell an absent ID from 0. Otherwise
		/// it goes out as header 0x08 followed by the varint, so 300 becomes 0x08 0xAC 0x02.
		/// </summary>
		private static void Write(global::dravira.DealerOpenPlayer instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.DealerOpenPlayer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.DealerOpenPlayer), ((object)instance).GetType());
		}
			{ long val = instance.playerID; if(val != default(long)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(val, dest); } }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static global::dravira.DealerOpenPlayer Read(global::dravira.DealerOpenPlayer instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.DealerOpenPlayer newobj0 = new global::dravira.DealerOpenPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.DealerOpenPlayer newobj1 = new global::dravira.DealerOpenPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					// Last occurrence of field 1 wins; an absent field leaves playerID unchanged
					// on an instance passed in by the caller.
					instance.playerID = source.ReadInt64();
					break;
				}
			if(instance == null) {
				global::dravira.DealerOpenPlayer newobj2 = new global::dravira.DealerOpenPlayer();
				global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
				instance = newobj2;
			}
			return instance;
			
		}
		/// <summary>
		/// A single status string as field 1, skipped when null or empty, then any kept unknown
		/// fields.
		/// </summary>
		private static void Write(global::dravira.DealerOpenPlayerResult instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.DealerOpenPlayerResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.DealerOpenPlayerResult), ((object)instance).GetType());
		}
			{ string val = instance.status; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static global::dravira.DealerOpenPlayerResult Read(global::dravira.DealerOpenPlayerResult instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.DealerOpenPlayerResult newobj0 = new global::dravira.DealerOpenPlayerResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.DealerOpenPlayerResult newobj1 = new global::dravira.DealerOpenPlayerResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					global::dravira.DealerOpenPlayerResult ret3 = instance;{ string val = source.ReadString(); if(val != null) ret3.status = val; };
					break;
				}
			if(instance == null) {
				global::dravira.DealerOpenPlayerResult newobj2 = new global::dravira.DealerOpenPlayerResult();
				global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
				instance = newobj2;
			}
			return instance;
			
		}
		/// <summary>
		/// shopItemId as field 1, omitted when null or empty.
		/// </summary>
		private static void Write(global::dravira.DeveloperPayload instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.DeveloperPayload)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.DeveloperPayload), ((object)instance).GetType());
		}
			{ string val = instance.shopItemId; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static global::dravira.DeveloperPayload Read(global::dravira.DeveloperPayload instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.DeveloperPayload newobj0 = new global::dravira.DeveloperPayload();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.DeveloperPayload newobj1 = new global::dravira.DeveloperPayload();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					global::dravira.DeveloperPayload ret3 = instance;{ string val = source.ReadString(); if(val != null) ret3.shopItemId = val; };
					break;
				}
			if(instance == null) {
				global::dravira.DeveloperPayload newobj2 = new global::dravira.DeveloperPayload();
				global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
				instance = newobj2;
			}
			return instance;
			
		}
		/// <summary>
		/// developerPayload as field 1 and shopItemId as field 2, each omitted when null or empty.
		/// </summary>
		private static void Write(global::dravira.DeveloperPayloadResult instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.DeveloperPayloadResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.DeveloperPayloadResult), ((object)instance).GetType());
		}
			{ string val = instance.developerPayload; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			{ string val = instance.shopItemId; if(val != null) if(val != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val,dest); } }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static global::dravira.DeveloperPayloadResult Read(global::dravira.DeveloperPayloadResult instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.DeveloperPayloadResult newobj0 = new global::dravira.DeveloperPayloadResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.DeveloperPayloadResult newobj1 = new global::dravira.DeveloperPayloadResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
						instance = newobj1;
					}
					// Field 1 maps to developerPayload and field 2 to shopItemId, the reverse of
					// the numbering DeveloperPayload uses for shopItemId.
					global::dravira.DeveloperPayloadResult ret11 = instance;{ string val = source.ReadString(); if(val != null) ret11.developerPayload = val; };
					break;
				case 2:
					if(instance == null) {
						global::dravira.DeveloperPayloadResult newobj2 = new global::dravira.DeveloperPayloadResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj2, source);
						instance = newobj2;
					}
					global::dravira.DeveloperPayloadResult ret12 = instance;{ string val = source.ReadString(); if(val != null) ret12.shopItemId = val; };
					break;
				}
			if(instance == null) {
				global::dravira.DeveloperPayloadResult newobj3 = new global::dravira.DeveloperPayloadResult();
				global::ProtoBuf.ProtoReader.NoteObject(newobj3, source);
				instance = newobj3;
			}
			return instance;
			
		}
		/// <summary>
		/// EventBanner declares no fields, so only extension data is written; a freshly constructed
		/// instance produces zero bytes.
		/// </summary>
		private static void Write(global::dravira.EventBanner instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.EventBanner)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.EventBanner), ((object)instance).GetType());
		}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// With no declared fields, every field in the stream lands in the default case and is kept
		/// as extension data.
		/// </summary>
		private static global::dravira.EventBanner Read(global::dravira.EventBanner instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.EventBanner newobj0 = new global::dravira.EventBanner();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				}
			if(instance == null) {
				global::dravira.EventBanner newobj1 = new global::dravira.EventBanner();
				global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
				instance = newobj1;
			}
			return instance;
			
		}
		/// <summary>
		/// Each list item gets its own field 1 header (0x0A) and length prefix; the list is not
		/// packed. A null list and an empty list both write nothing, so after a round trip the two
		/// cannot be told apart.
		/// </summary>
		private static void Write(global::dravira.EventBannerResult instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.EventBannerResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.EventBannerResult), ((object)instance).GetType());
		}
			{ global::System.Collections.Generic.List<global::dravira.TEventBanner> val = instance.banners; if(val != null) { foreach (var item in val) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); } } }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static global::dravira.EventBannerResult Read(global::dravira.EventBannerResult instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.EventBannerResult newobj0 = new global::dravira.EventBannerResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.EventBannerResult newobj4 = new global::dravira.EventBannerResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj4, source);
						instance = newobj4;
					}
					// The field number is captured once, and the do/while keeps reading elements
					// while TryReadFieldHeader finds that same number next, so a run of
					// consecutive field 1 entries is consumed in one pass. Each element starts
					// from null, giving a fresh TEventBanner per entry, bounded by its own
					// sub-item. If field 1 entries are split by another field, the loop exits and
					// the outer switch comes back to this case later.
					global::System.Collections.Generic.List<global::dravira.TEventBanner> ret17 = instance.banners; if (ret17 == null) {global::System.Collections.Generic.List<global::dravira.TEventBanner> newlst5 = new global::System.Collections.Generic.List<global::dravira.TEventBanner>();ret17=newlst5;} int ctx18 = source.FieldNumber; do { global::System.Collections.Generic.List<global::dravira.TEventBanner> ctx19 = ret17; { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::dravira.TEventBanner newval = Read((global::dravira.TEventBanner)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); ctx19.Add(newval); } } while (source.TryReadFieldHeader(ctx18));;
					break;
				}
			if(instance == null) {
				global::dravira.EventBannerResult newobj6 = new global::dravira.EventBannerResult();
				global::ProtoBuf.ProtoReader.NoteObject(newobj6, source);
				instance = newobj6;
			}
			return instance;
			
		}
		/// <summary>
		/// No declared fields: only extension data is written, and a default instance writes
		/// nothing.
		/// </summary>
		private static void Write(global::dravira.EventMission instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.EventMission)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.EventMission), ((object)instance).GetType());
		}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static global::dravira.EventMission Read(global::dravira.EventMission instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.EventMission newobj0 = new global::dravira.EventMission();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				}
			if(instance == null) {
				global::dravira.EventMission newobj1 = new global::dravira.EventMission();
				global::ProtoBuf.ProtoReader.NoteObject(newobj1, source);
				instance = newobj1;
			}
			return instance;
			
		}
		/// <summary>
		/// Each mission is written as its own field 1 sub-item with a length prefix, in list order;
		/// a null list writes nothing.
		/// </summary>
		private static void Write(global::dravira.EventMissionResult instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.EventMissionResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.EventMissionResult), ((object)instance).GetType());
		}
			{ global::System.Collections.Generic.List<global::dravira.TEventMission> val = instance.missions; if(val != null) { foreach (var item in val) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); } } }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		private static global::dravira.EventMissionResult Read(global::dravira.EventMissionResult instance, global::ProtoBuf.ProtoReader source)
		{ int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch(num) {
				default:
					if(instance == null) {
						global::dravira.EventMissionResult newobj0 = new global::dravira.EventMissionResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj0, source);
						instance = newobj0;
					}
					source.AppendExtensionData(instance);
					break;
				case 1:
					if(instance == null) {
						global::dravira.EventMissionResult newobj6 = new global::dravira.EventMissionResult();
						global::ProtoBuf.ProtoReader.NoteObject(newobj6, source);
						instance = newobj6;
					}
					// Same repeated-read pattern as the banners: consecutive field 1 headers are
					// consumed in one loop, each into a new TEventMission read from null inside
					// its own sub-item.
					global::System.Collections.Generic.List<global::dravira.TEventMission> ret20 = instance.missions; if (ret20 == null) {global::System.Collections.Generic.List<global::dravira.TEventMission> newlst7 = new global::System.Collections.Generic.List<global::dravira.TEventMission>();ret20=newlst7;} int ctx21 = source.FieldNumber; do { global::System.Collections.Generic.List<global::dravira.TEventMission> ctx22 = ret20; { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::dravira.TEventMission newval = Read((global::dravira.TEventMission)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); ctx22.Add(newval); } } while (source.TryReadFieldHeader(ctx21));;
					break;
				}
			if(instance == null) {
				global::dravira.EventMissionResult newobj8 = new global::dravira.EventMissionResult();
				global::ProtoBuf.ProtoReader.NoteObject(newobj8, source);
				instance = newobj8;
			}
			return instance;
			
		}
		/// <summary>
		/// type is written as field 1 only when non-zero; a negative value goes out as a
		/// sign-extended varint, ten bytes long. Each args entry is written as its own field 2
		/// string (header 0x12), in list order, so a list of two strings produces two separate
		/// field 2 entries.
		/// </summary>
		private static void Write(global::dravira.EventReward instance, global::ProtoBuf.ProtoWriter dest)
		{ {
			if (((object)instance).GetType() != typeof(global::dravira.EventReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dravira.EventReward), ((object)instance).GetType());
		}
			{ int val = instance.type; if(val != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); } }
			{ global::System.Collections.Generic.List<string> val = instance.args; if(val != null) { foreach (var item in val) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(item, dest); } } }
			// Any unknown fields kept on this reward from a previous Read are written last.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
}
