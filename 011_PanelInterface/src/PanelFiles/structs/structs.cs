/*
 * Defines the IStruct sizing contract and the primitive and wrapper types that flash records are
 * built from. Each primitive wrapper holds a .NET value, converts implicitly to and from it, and
 * reports a fixed size. The header and name wrappers hold a reference that is null in a default
 * struct, so their SizeOf substitutes a fresh instance or array and returns the same constant
 * either way. The record classes here add up their fields the same way, and linked chains are
 * sized by recursion.
 */
namespace PanelInterface.PanelFiles.structs
{
	/// <summary>
	/// Returns the byte count of the record as laid out in flash; implementations compute it from
	/// types and constants, so it works on default or fresh instances.
	/// </summary>
	interface IStruct
	{
		int SizeOf();
	}

	/// <summary>
	/// Takes its size from the wrapped cadence_struct, adding no bytes of its own.
	/// </summary>
	struct CADENCE: IStruct
	{
		internal cadence_struct value;

		internal CADENCE(cadence_struct value)
		{
			this.value = value;
		}

		public static implicit operator CADENCE(cadence_struct value)
		{
			return new CADENCE(value);
		}

		public static implicit operator cadence_struct(CADENCE b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			return value.SizeOf();
		}
	}

	/// <summary>
	/// Lets a record declare a device header field without building one; it stays a default struct
	/// with a null value until a device_flash_data_hdr is assigned through the implicit conversion.
	/// </summary>
	struct DEV_FLASH_HDR: IStruct
	{
		private device_flash_data_hdr value;

		private DEV_FLASH_HDR(device_flash_data_hdr value)
		{
			this.value = value;
		}

		public static implicit operator DEV_FLASH_HDR(device_flash_data_hdr value)
		{
			return new DEV_FLASH_HDR(value);
		}

		public static implicit operator device_flash_data_hdr(DEV_FLASH_HDR b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			// A default struct holds no header; the size is the same.
			return (value ?? new device_flash_data_hdr()).SizeOf();
		}
	}

	/// <summary>
	/// Same pattern for flash_data_header, which is WORD + WORD + BYTE + BYTE = 6 bytes.
	/// </summary>
	struct FLASH_HDR: IStruct
	{
		private flash_data_header value;

		private FLASH_HDR(flash_data_header value)
		{
			this.value = value;
		}

		public static implicit operator FLASH_HDR(flash_data_header value)
		{
			return new FLASH_HDR(value);
		}

		public static implicit operator flash_data_header(FLASH_HDR b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			return (value ?? new flash_data_header()).SizeOf();
		}
	}

	struct POINT_NAME: IStruct
	{
		private wchar_t[] value;

		/// <summary>
		/// Copies exactly 41 entries into a new array, so a source shorter than 41 throws
		/// IndexOutOfRangeException, and entries beyond 41 are dropped.
		/// </summary>
		private POINT_NAME(wchar_t[] value)
		{
			this.value = new wchar_t[41];
			for (int i = 0; i < 41; i++)
			{
				this.value[i] = value[i];
			}
		}

		public static implicit operator POINT_NAME(wchar_t[] value)
		{
			return new POINT_NAME(value);
		}

		/// <summary>
		/// Returns the internal copy itself, so writes through the returned array change this name.
		/// </summary>
		public static implicit operator wchar_t[](POINT_NAME b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			// value[0] only serves to reach SizeOf, which is constant; a default struct holds no
			// array and the size is the same.
			return (value ?? new wchar_t[41])[0].SizeOf() * 41;
		}
	}

	/// <summary>
	/// Same 41-entry layout as POINT_NAME, 41 * 4 = 164 bytes.
	/// </summary>
	struct TEMPLATE_NAME: IStruct
	{
		private wchar_t[] value;

		private TEMPLATE_NAME(wchar_t[] value)
		{
			this.value = new wchar_t[41];
			for (int i = 0; i < 41; i++)
			{
				this.value[i] = value[i];
			}
		}

		public static implicit operator TEMPLATE_NAME(wchar_t[] value)
		{
			return new TEMPLATE_NAME(value);
		}

		public static implicit operator wchar_t[](TEMPLATE_NAME b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			return (value ?? new wchar_t[41])[0].SizeOf() * 41;
		}
	}


	/// <summary>
	/// Stores an int and counts 4 bytes per character, so a 41-entry name is 164 bytes and a
	/// 26-entry name is 104.
	/// </summary>
	struct wchar_t: IStruct
	{
		private int value;

		private wchar_t(int value)
		{
			this.value = value;
		}

		public static implicit operator wchar_t(int value)
		{
			return new wchar_t(value);
		}

		public static implicit operator int(wchar_t b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			return 4;
		}
	}

	struct ZONE_GROUP_NAME: IStruct
	{
		private wchar_t[] value;

		/// <summary>
		/// Same copy rule with 26 entries: a shorter source throws and a longer one is truncated.
		/// </summary>
		private ZONE_GROUP_NAME(wchar_t[] value)
		{
			this.value = new wchar_t[26];
			for (int i = 0; i < 26; i++)
			{
				this.value[i] = value[i];
			}
		}

		public static implicit operator ZONE_GROUP_NAME(wchar_t[] value)
		{
			return new ZONE_GROUP_NAME(value);
		}

		public static implicit operator wchar_t[](ZONE_GROUP_NAME b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			return (value ?? new wchar_t[26])[0].SizeOf() * 26;
		}
	}

	/* Flash header used to store information about the data block it prefixes.          */
	internal class flash_data_header: IStruct
	{
		 WORD data_type;
		 WORD length;
		 BYTE checksum;
		 BYTE write_progress;

		public int SizeOf() => data_type.SizeOf() + length.SizeOf() + checksum.SizeOf() + write_progress.SizeOf();
	};
		
	/// <summary>
	/// Chain of flash headers sized by recursion, with each link adding 6 bytes, so three links
	/// give 18.
	/// </summary>
	internal class node: IStruct
	{
		public node()
		{
			Next = null;
		}

		FLASH_HDR flash_ptr;
		node Next;

		public int SizeOf()
		{
			if (Next == null)
				return flash_ptr.SizeOf();
			else
				return flash_ptr.SizeOf() + Next.SizeOf();
		}
	}

	/* This structure defines the flash sector data area, which is used by the      */
	/* software update utility to determine which sectors are erased and in what    */
	/* order the sectors are to be programmed.                                      */
	internal class flash_sector_data: IStruct
	{
		/// <summary>
		/// The implicit conversion stores a real header here, though SizeOf would return 6 without
		/// it.
		/// </summary>
		FLASH_HDR flash_header = new flash_data_header();
		ulong signiture;
		WORD times_erased;
		WORD update_status;
		WORD sector_this_replaces;
		WORD times_erased_old;

		/// <summary>
		/// 8 is the ulong signiture; total 6 + 8 + 4 * 2 = 22 bytes.
		/// </summary>
		public int SizeOf() => flash_header.SizeOf() + 8 + times_erased.SizeOf() + update_status.SizeOf() + sector_this_replaces.SizeOf() + times_erased_old.SizeOf();
	};

	internal class calibration_flash_data: IStruct
	{
		FLASH_HDR flash_header;
		ulong Serial;
		char[] model_number = new char[6];

		/// <summary>
		/// 8 is the ulong Serial and 12 is six 2-byte chars of model_number: 6 + 8 + 12 = 26.
		/// </summary>
		public int SizeOf() => flash_header.SizeOf() + 8 + 12;
	};

	internal class flash_sector_status: IStruct
	{
		public flash_sector_status()
		{
			Next = null;
		}

		private flash_sector_data flash_sector_ptr = new flash_sector_data();
		private flash_sector_status Next;
		private flash_sector_data flash_sector_end = new flash_sector_data();

		/// <summary>
		/// Each link counts a start and an end sector record, 22 + 22 = 44, then its successor, so
		/// two links give 88.
		/// </summary>
		public int SizeOf()
		{
			if (Next == null)
				return flash_sector_ptr.SizeOf() + flash_sector_end.SizeOf();
			else
				return flash_sector_ptr.SizeOf() + Next.SizeOf() + flash_sector_end.SizeOf();
		}
	}

	/* !!!! IMPORTANT: Do not change the order or definition of the elements that are     */
	/* defined at the beginning of this structure.  The Software Update Utility bases     */
	/* file checking on this information.  - End of comment - !!!!)                       */
	internal class application_flash_data: IStruct
	{
		FLASH_HDR flash_header;
		BYTE version;
		char[] description = new char[16];
		char[] date = new char[9];
		char[] time = new char[6];

		/// <summary>
		/// The char arrays count 2 bytes each, giving 16 → 32, 9 → 18 and 6 → 12, for a total of 6
		/// + 1 + 62 = 69.
		/// </summary>
		public int SizeOf() => flash_header.SizeOf() + version.SizeOf() + 32 + 18 + 12;
	};

	struct BOOL: IStruct
	{
		private bool value;

		private BOOL(bool value)
		{
			this.value = value;
		}

		public static implicit operator BOOL(bool value)
		{
			return new BOOL(value);
		}

		public static implicit operator bool(BOOL b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			return 1;
		}
	}

	/// <summary>
	/// Same 1-byte size as BOOL.
	/// </summary>
	struct boolean: IStruct
	{
		private bool value;

		private boolean(bool value)
		{
			this.value = value;
		}

		public static implicit operator boolean(bool value)
		{
			return new boolean(value);
		}

		public static implicit operator bool(boolean b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			return 1;
		}
	}

	struct BYTE: IStruct
	{
		private byte value;

		private BYTE(byte value)
		{
			this.value = value;
		}

		public static implicit operator BYTE(byte value)
		{
			return new BYTE(value);
		}

		public static implicit operator byte(BYTE b)
		{
			return b.value;
		}

		public int SizeOf()
		{
			return 1;
		}
	}

	struct WORD: IStruct
	{
		private ushort value;

		private WORD(ushort value)
		{
			this.value = value;
		}

		public static implicit operator WORD(ushort value)
		{
			return new WORD(value);
		}

		/// <summary>
		/// Converts out to int while only ushort converts in, so an int must be cast to ushort
		/// before it can become a WORD.
		/// </summary>
		public static implicit operator int(WORD word)
		{
			return word.value;
		}

		public int SizeOf()
		{
			return 2;
		}
	}
}
