using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace USBWinAPI {
    /// <summary>
    /// Values 0 to 6 follow the drive type codes that Windows returns. Unknown (0) and Error (1)
    /// mean no usable drive type was found.
    /// </summary>
    public enum DriveType : uint {
        Unknown = 0,
        Error = 1,
        Removable = 2,
        Fixed = 3,
        Remote = 4,
        CDROM = 5,
        RAMDisk = 6
    }

    /// <summary>
    /// Several names share one value, for example FILE_READ_DATA and FILE_LIST_DIRECTORY are both
    /// 0x1. When a value is turned back into a name, the name you get for that value is not fixed.
    /// </summary>
    [Flags]
    enum EFileAccess : uint {
        //
        // Standart Section
        //
        /// <summary>
        ///   Specifies that the caller can request the SACL.
        /// </summary>
        AccessSystemSecurity = 0x1000000,   // AccessSystemAcl access type
                                           /// <summary>
                                           ///   Any access that is valid for the object can be requested by the caller, including deletion.
                                           /// </summary>
        MaximumAllowed = 0x2000000,     // MaximumAllowed access type
                                        /// <summary>
                                        ///   The right to delete the object.
                                        /// </summary>
        Delete = 0x00010000,
        /// <summary>
        ///   The right to read the information in the object's security descriptor. This does not include the information in the SACL.
        /// </summary>
        ReadControl = 0x00020000,
        /// <summary>
        ///   The right to modify the DACL in the object's security descriptor.
        /// </summary>
        WriteDAC = 0x00040000,
        /// <summary>
        ///   The right to change the owner in the object's security descriptor.
        /// </summary>
        WriteOwner = 0x00080000,
        /// <summary>
        ///   The right to use the object for synchronization.
        /// </summary>
        Synchronize = 0x00100000,

        /// <summary>
        ///   Combines Delete, ReadControl, WriteDac and WriteOwner access.
        /// </summary>
        StandardRightsRequired = 0xF0000,
        /// <summary>
        ///   Currently defined to equal <see cref="EFileAccess.ReadControl"/>
        /// </summary>
        StandardRightsRead = ReadControl,
        /// <summary>
        ///   Currently defined to equal <see cref="EFileAccess.ReadControl"/>
        /// </summary>
        StandardRightsWrite = ReadControl,
        /// <summary>
        ///   Currently defined to equal <see cref="EFileAccess.ReadControl"/>
        /// </summary>
        StandardRightsExecute = ReadControl,
        /// <summary>
        ///   Combines DELETE, READ_CONTROL, WRITE_DAC, and WRITE_OWNER access.
        /// </summary>
        StandardRightsAll = 0x001F0000,
        /// <summary>
        ///   Indicates access to a file system object's Access Control List (ACL).
        /// </summary>
        SpecificRightsAll = 0x0000FFFF,


        //
        // File Specific Section
        //

        /// <summary>
        ///   Read data from the file
        /// </summary>
        FILE_READ_DATA = (0x0001),

        // Directory service Option: list entries if Directory
        FILE_LIST_DIRECTORY = (0x0001),

        /// <summary>
        ///   Write data to the file
        /// </summary>
        FILE_WRITE_DATA = (0x0002),

        // Directory service Option: create file if Directory
        FILE_ADD_FILE = (0x0002),

        /// <summary>
        ///   Append data to the file
        /// </summary>
        FILE_APPEND_DATA = (0x0004),

        // Directory service Option: create sub dir if Directory
        FILE_ADD_SUBDIRECTORY = (0x0004),

        // Named pipe create instance Option
        FILE_CREATE_PIPE_INSTANCE = (0x0004),

        /// <summary>
        ///   Read extended attributes
        /// </summary>
        FILE_READ_EA = (0x0008),

        /// <summary>
        ///   Write extended attributes
        /// </summary>
        FILE_WRITE_EA = (0x0010),

        /// <summary>
        ///   Execute the file
        /// </summary>
        FILE_EXECUTE = (0x0020),

        // Directory service Option: traverse if Directory
        FILE_TRAVERSE = (0x0020),

        /// <summary>
        /// Grants the right to delete a directory and every file it contains.
        /// </summary>
        FILE_DELETE_CHILD = (0x0040),

        /// <summary>
        ///   Read file attributes
        /// </summary>
        FILE_READ_ATTRIBUTES = (0x0080),

        /// <summary>
        ///   Write file attributes
        /// </summary>
        FILE_WRITE_ATTRIBUTES = (0x0100),

        //
        // Generic Section
        //
        /// <summary>
        ///   Specifies read access to the object data.
        /// </summary>
        GenericRead = 0x80000000,
        /// <summary>
        ///   Specifies write access to the object data.
        /// </summary>
        GenericWrite = 0x40000000,
        /// <summary>
        ///   Specifies execute access to the object data.
        /// </summary>
        GenericExecute = 0x20000000,
        /// <summary>
        ///   Specifies all possible access rights for the file object.
        /// </summary>
        GenericAll = 0x10000000,

        /// <summary>
        /// This has the same value as SpecificRightsAll, 0xFFFF.
        /// </summary>
        SPECIFIC_RIGHTS_ALL = 0x0000FFFF,
        /// <summary>
        /// Evaluates to 0x1F01FF: StandardRightsRequired 0xF0000, plus Synchronize 0x100000, plus
        /// the file-specific bits 0x1FF.
        /// </summary>
        FILE_ALL_ACCESS =
            StandardRightsRequired |
            Synchronize |
            0x1FF,

        /// <summary>
        /// Evaluates to 0x120089: ReadControl 0x20000, Synchronize 0x100000, FILE_READ_DATA 0x1,
        /// FILE_READ_EA 0x8 and FILE_READ_ATTRIBUTES 0x80.
        /// </summary>
        FILE_GENERIC_READ =
            StandardRightsRead |
            FILE_READ_DATA |
            FILE_READ_ATTRIBUTES |
            FILE_READ_EA |
            Synchronize,

        /// <summary>
        /// Evaluates to 0x120116: ReadControl 0x20000, Synchronize 0x100000, and the write, append,
        /// write-EA and write-attribute bits 0x2 + 0x4 + 0x10 + 0x100.
        /// </summary>
        FILE_GENERIC_WRITE =
            StandardRightsWrite |
            FILE_WRITE_DATA |
            FILE_WRITE_ATTRIBUTES |
            FILE_WRITE_EA |
            FILE_APPEND_DATA |
            Synchronize,

        /// <summary>
        /// Evaluates to 0x1200A0: ReadControl 0x20000, Synchronize 0x100000, FILE_EXECUTE 0x20 and
        /// FILE_READ_ATTRIBUTES 0x80.
        /// </summary>
        FILE_GENERIC_EXECUTE =
            FILE_READ_ATTRIBUTES |
            FILE_EXECUTE |
            StandardRightsExecute |
            Synchronize
    }
    /// <summary>
    /// CreateFile API 用フラグ
    /// </summary>
    [Flags]
    public enum EFileShare : uint {
        /// <summary>
        /// Zero means no sharing. While the handle stays open, no other open of the same object can
        /// succeed.
        /// </summary>
        None = 0x00000000,
        /// <summary>
        /// Enables subsequent open operations on an object to request read access. 
        /// Otherwise, other processes cannot open the object if they request read access. 
        /// If this flag is not specified, but the object has been opened for read access, the function fails.
        /// </summary>
        Read = 0x00000001,
        /// <summary>
        /// Enables subsequent open operations on an object to request write access. 
        /// Otherwise, other processes cannot open the object if they request write access. 
        /// If this flag is not specified, but the object has been opened for write access or has a file mapping with write access, the function fails.
        /// </summary>
        Write = 0x00000002,
        /// <summary>
        /// Enables subsequent open operations on an object to request delete access. 
        /// Otherwise, other processes cannot open the object if they request delete access.
        /// If this flag is not specified, but the object has been opened for delete access, the function fails.
        /// </summary>
        Delete = 0x00000004
    }

    /// <summary>
    /// CreateFile API 用フラグ
    /// </summary>
    public enum ECreationDisposition : uint {
        /// <summary>
        /// Creates a new file. The function fails if a specified file exists.
        /// </summary>
        New = 1,
        /// <summary>
        /// Creates a new file, always.
        /// If a file exists, the function overwrites the file, clears the existing attributes, combines the specified file attributes, 
        /// and flags with FILE_ATTRIBUTE_ARCHIVE, but does not set the security descriptor that the SECURITY_ATTRIBUTES structure specifies.
        /// </summary>
        CreateAlways = 2,
        /// <summary>
        /// Opens a file. The function fails if the file does not exist.
        /// </summary>
        OpenExisting = 3,
        /// <summary>
        /// Opens a file, always. 
        /// If a file does not exist, the function creates a file as if dwCreationDisposition is CREATE_NEW.
        /// </summary>
        OpenAlways = 4,
        /// <summary>
        /// Opens a file and truncates it so that its size is 0 (zero) bytes. The function fails if the file does not exist.
        /// The calling process must open the file with the GENERIC_WRITE access right.
        /// </summary>
        TruncateExisting = 5
    }
    #region "SetupDiGetClassDevs 用 列挙体,構造体"
    /// <summary>
    /// Every field here is unsigned 32-bit. dbch_Size is the total size of the message, not just
    /// the size of this header.
    /// </summary>
    public struct DEV_BROADCAST_HDR {
        public uint dbch_Size;
        public uint dbch_DeviceType;
        /// <summary>
        /// The three fields mirror the fixed header that starts every device broadcast message, so
        /// a received message can be read through this type before its device type decides which
        /// larger layout applies.
        /// </summary>
        public uint dbch_Reserved;
    }
    /// <summary>
    /// This begins with the same three header values as DEV_BROADCAST_HDR, so both types can read
    /// the header of one message. The two trailing bytes stand in for a variable-length data area;
    /// any data past them is not part of this struct.
    /// </summary>
    public struct DEV_BROADCAST_HANDLE {
        public Int32 dbch_size;
        public Int32 dbch_devicetype;
        public Int32 dbch_reserved;
        public IntPtr dbch_handle;
        public IntPtr dbch_hdevnotify;
        public Guid dbch_eventguid;
        public Int32 dbch_nameoffset;
        public byte dbch_data;
        public byte dbch_data1;
    }
    /// <summary>
    /// SetupDiGetClassDevs の Flags
    /// </summary>
    [FlagsAttribute]
    public enum DiGetClassFlags : uint {
        /// <summary>
        /// DIGCF_DEFAULT
        /// </summary>
        DIGCF_DEFAULT = 0x00000001,
        /// <summary>
        /// DIGCF_PRESENT
        /// </summary>
        DIGCF_PRESENT = 0x00000002,
        /// <summary>
        /// DIGCF_ALLCLASSES
        /// </summary>
        DIGCF_ALLCLASSES = 0x00000004,
        /// <summary>
        /// DIGCF_PROFILE
        /// </summary>
        DIGCF_PROFILE = 0x00000008,
        /// <summary>
        /// DIGCF_DEVICEINTERFACE
        /// </summary>
        DIGCF_DEVICEINTERFACE = 0x00000010
    }
    /// <summary>
    /// Sequential layout keeps the fields in declaration order, matching the native structure.
    /// cbSize has to hold the marshaled size of this struct before the struct is passed in.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct SP_DEVICE_INTERFACE_DATA {
        public int cbSize;
        public Guid interfaceClassGuid;
        public int flags;
        /// <summary>
        /// This stays private, but it still takes up space in the layout, so cbSize, the struct
        /// size handed to the setup API, includes it. Removing it would shrink the struct and
        /// change that size.
        /// </summary>
        UIntPtr reserved;
    }

    /// <summary>
    /// Sequential layout keeps the fields in native order, so cbSize has to hold the marshaled size
    /// before use; that size depends on whether IntPtr is 4 or 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct SP_DEVINFO_DATA {
        /// <summary>
        /// 構造体のサイズ
        /// </summary>
        public int cbSize;
        /// <summary>
        /// ディバイスクラス
        /// </summary>
        public Guid classGuid;
        /// <summary>
        /// SP_DEVINFO_DATA 構造体を参照し終わった後、
        /// スレッドによって GetClassDevs を呼び出さないでデバイス情報リストが再構築され、デバイス情報要素の場所が変更される可能性がある場合は除いて、
        /// このメンバーを使用して、デバイスのデバイスインスタンスのドライバーへのハンドルを取得できます。
        /// </summary>
        public uint devInst;
        /// <summary>
        /// 未使用
        /// </summary>
        public IntPtr reserved;
    }

    #endregion"SetupDiGetClassDevs 用 列挙体,構造体"

    #region "IOCTL 用 列挙体,構造体"
    /// <summary>
    /// SetErrorMode 用 フラグ
    /// </summary>
    [Flags]
    public enum ErrorModes : uint {
        /// <summary>
        /// Use the system default, which is to display all error dialog boxes
        /// </summary>
        SYSTEM_DEFAULT = 0x0,

        /// <summary>
        /// The system does not display the critical-error-handler message box. 
        /// Instead, the system sends the error to the calling process.
        /// </summary>
        /// <remarks>
        /// Best practice is that all applications call the process-wide <code>SetErrorMode</code> function
        /// with a parameter of <code>SEM_FAILCRITICALERRORS</code> at startup. 
        /// This is to prevent error mode dialogs from hanging
        /// the application.
        /// </remarks>
        SEM_FAILCRITICALERRORS = 0x0001,

        /// <summary>
        /// The system automatically fixes memory alignment faults and makes
        /// them invisible to the application. It does this for the calling process and any descendant processes. 
        /// This feature is only supported by
        /// certain processor architectures. For more information, see the Remarks section.
        /// After this value is set for a process, subsequent attempts to clear the value are ignored.
        /// </summary>
        SEM_NOALIGNMENTFAULTEXCEPT = 0x0004,

        /// <summary>
        /// The system does not display the general-protection-fault error dialog box.
        /// </summary>
        SEM_NOGPFAULTERRORBOX = 0x0002,

        /// <summary>
        /// The system does not display a message box when it fails to find a file. 
        /// Instead, the error is returned to the calling process.
        /// </summary>
        SEM_NOOPENFILEERRORBOX = 0x8000
    }
    /// <summary>
    /// InSendMessageEx の戻り値 フラグ
    /// </summary>
    [Flags]
    enum InSendMessageExFlags : uint {
        /// <summary>
        /// Zero is not a flag bit, so it can only be tested by comparing the whole value to zero,
        /// never with a bitwise AND.
        /// </summary>
        ISMEX_NOSEND = 0x00000000,
        ISMEX_SEND = 0x00000001,
        ISMEX_NOTIFY = 0x00000002,
        ISMEX_CALLBACK = 0x00000004,
        ISMEX_REPLIED = 0x00000008
    }
    /// <summary>
    /// The values up to 0x0B follow one after another. BusTypeMaxReserved marks the top of the
    /// reserved range and is not a real bus.
    /// </summary>
    enum STORAGE_BUS_TYPE : uint {
        BusTypeUnknown = 0x00000000,
        BusTypeScsi = 0x00000001,
        BusTypeAtapi = 0x00000002,
        BusTypeAta = 0x00000003,
        BusType1394 = 0x00000004,
        BusTypeSsa = 0x00000005,
        BusTypeFibre = 0x00000006,
        BusTypeUsb = 0x00000007,
        BusTypeRAID = 0x00000008,
        BusTypeiSCSI = 0x00000009,
        BusTypeSas = 0x0000000A,
        BusTypeSata = 0x0000000B,
        BusTypeMaxReserved = 0x0000007F
    }
    /// <summary>
    /// This struct has no StructLayout attribute and holds strings and bools, which marshal
    /// differently from the native fixed-width fields. It suits values already copied out of a
    /// reply, not a raw reply buffer.
    /// </summary>
    struct STORAGE_DEVICE_DESCRIPTOR {
        public Int64 Version;
        public Int64 Size;
        public string DeviceType;
        public string DeviceTypeModifier;
        public bool RemovableMedia;
        public bool CommandQueueing;
        public Int64 VendorIdOffset;
        public Int64 ProductIdOffset;
        public Int64 ProductRevisionOffset;
        public Int64 SerialNumberOffset;
        public STORAGE_BUS_TYPE BusType;
        public Int64 RawPropertiesLength;
        public string RawDeviceProperties;
    }

    /// <summary>
    /// Three 32-bit fields in a fixed order. If the struct is filled straight from a native reply,
    /// that order and width must stay as they are.
    /// </summary>
    struct STORAGE_DEVICE_NUMBER {
        public Int32 DeviceType;
        public Int32 DeviceNumber;
        public Int32 PartitionNumber;
    }

    /// <summary>
    /// Values count up from 0 in declaration order, so a new member has to go at the end, or every
    /// later value shifts.
    /// </summary>
    enum STORAGE_PROPERTY_ID : uint {
        StorageDeviceProperty = 0,
        StorageAdapterProperty,
        StorageDeviceIdProperty
    }

    /// <summary>
    /// Field order sets the layout of the query: the property to read, then the kind of query, then
    /// a placeholder for any extra parameter bytes.
    /// </summary>
    struct STORAGE_PROPERTY_QUERY {
        public STORAGE_PROPERTY_ID PropertyId;
        public STORAGE_QUERY_TYPE QueryType;
        public Char AdditionalParameters;
    }

    /// <summary>
    /// Numbered from 0 in declaration order, so reordering the members changes the values sent.
    /// </summary>
    enum STORAGE_QUERY_TYPE : uint {
        PropertyStandardQuery = 0,
        PropertyExistsQuery,
        PropertyMaskQuery,
        PropertyQueryMaxDefined
    }


    #endregion "IOCTL 用 列挙体,構造体"
    #region "クラス定義用の構造体"
    /// <summary>
    /// Collects, for a single device, its setup-API entry, its class, its disk details and its
    /// device number.
    /// </summary>
    struct device_info {
        public SP_DEVINFO_DATA dev_inst;
        public Guid dev_class;
        public info_disk info_disk;
        public UInt32 dev_number;
    }
    /// <summary>
    /// Every field is a string, including DeviceNumber, so any number has to be converted to text
    /// before it is stored here.
    /// </summary>
    struct info_disk {
        public string Dos_Device_Name;
        public string Volume_Device_Name;
        public string Volume_Name;
        public string Bus_Type;
        public string VendorId;
        public string ProductId;
        public string ProductRevision;
        public string DeviceType;
        public string DeviceNumber;
        public string DevicePath;
        public string Class;
        public string Hardware_IDs;
        public string Friendly_Name;
        public string Physical_Device_Object_Name;
        public string Device_Description;
        public string Parent_Device_Instance_ID;
        public string Parent_of_Parent_Device_Instance_ID;
        public string DeviceInstanceId;
    }
    /// <summary>
    /// These are window class style bits and can be combined. DropShadow sits above the low 16 bits
    /// that the other styles use.
    /// </summary>
    [Flags]
    public enum ClassStyles : uint {
        ByteAlignClient = 0x1000,
        ByteAlignWindow = 0x2000,
        ClassDC = 0x0040,
        DoubleClicks = 0x0008,
        DropShadow = 0x00020000,
        GlobalClass = 0x4000,
        HorizontalRedraw = 0x0002,
        NoClose = 0x0200,
        OwnDC = 0x0020,
        ParentDC = 0x0080,
        SaveBits = 0x0800,
        VerticalRedraw = 0x0001
    }
    #endregion
}
