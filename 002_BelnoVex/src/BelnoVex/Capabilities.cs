namespace BelnoVex
{
	//
	// Summary:
	//     Provides information about device capabilities.
	public enum Capabilities : long
	{
		//
		// Summary:
		//     Supports reading CD-R media.
		ReadCdR = 1L,
		//
		// Summary:
		//     Supports reading CD-RW media.
		ReadCdRw = 2L,
		//
		// Summary:
		//     Supports reading DVD-ROM media.
		ReadDvd = 4L,
		//
		// Summary:
		//     Supports reading DVD-R media.
		ReadDvdR = 8L,
		//
		// Summary:
		//     Supports reading DVD-RW media.
		ReadDvdRw = 0x10L,
		//
		// Summary:
		//     Supports reading DVD-RAM media.
		ReadDvdRam = 0x20L,
		//
		// Summary:
		//     Supports reading DVD+R media.
		ReadDvdRPlus = 0x40L,
		//
		// Summary:
		//     Supports reading DVD+RW media.
		ReadDvdRwPlus = 0x80L,
		//
		// Summary:
		//     Optional. Supports reading DVD-R DL media. Only applies to DVD-R and DVD-RW drives.
		ReadDvdDL = 0x100L,
		//
		// Summary:
		//     Supports reading DVD-R DL media.
		ReadDvdMrDL = 0x200L,
		//
		// Summary:
		//     Supports reading Blu-ray-R media.
		ReadBlurayR = 0x400L,
		//
		// Summary:
		//     Supports reading Blu-ray-RW media.
		ReadBlurayRe = 0x800L,
		//
		// Summary:
		//     Supports reading Blu-ray-ROM media.
		ReadBlurayRom = 0x1000L,
		//
		// Summary:
		//     Supports reading HD DVD-R media.
		ReadHdDvdR = 0x2000L,
		//
		// Summary:
		//     Supports reading HD DVD-RW media.
		ReadHdDvdRw = 0x4000L,
		//
		// Summary:
		//     Supports reading HD DVD-ROM media.
		ReadHdDvdRom = 0x8000L,
		//
		// Summary:
		//     Supports reading Mount Rainer media.
		ReadMountRainer = 0x20000L,
		//
		// Summary:
		//     Supports reading CD-RW CAV media.
		ReadCdRwCav = 0x40000L,
		//
		// Summary:
		//     Supports writing CD-R media.
		WriteCdR = 0x80000L,
		//
		// Summary:
		//     Supports writing CD-RW media.
		WriteCdRw = 0x100000L,
		//
		// Summary:
		//     Supports writing DVD-R media.
		WriteDvdR = 0x200000L,
		//
		// Summary:
		//     Supports writing DVD-RW media.
		WriteDvdRw = 0x400000L,
		//
		// Summary:
		//     Supports writing DVD-RAM media.
		WriteDvdRam = 0x800000L,
		//
		// Summary:
		//     Supports writing DVD+R media.
		WriteDvdRPlus = 0x1000000L,
		//
		// Summary:
		//     Supports writing DVD+RW media.
		WriteDvdRwPlus = 0x2000000L,
		//
		// Summary:
		//     Optional. Supports reading or writing DVD-R DL media. Only applies to DVD-R and
		//     DVD-RW drives.
		WriteDvdDL = 0x4000000L,
		//
		// Summary:
		//     Supports writing DVD-R DL media.
		WriteDvdMrDL = 0x8000000L,
		//
		// Summary:
		//     Supports writing Blu-ray-R media.
		WriteBlurayR = 0x10000000L,
		//
		// Summary:
		//     Supports writing Blu-ray-RW media.
		WriteBlurayRe = 0x20000000L,
		//
		// Summary:
		//     Supports writing HD DVD-R media.
		WriteHdDvdR = 0x40000000L,
		//
		// Summary:
		//     Supports writing HD DVD-RW media.
		WriteHdDvdRw = 0x80000000L,
		//
		// Summary:
		//     Supports writing Mount Rainer media.
		WriteMountRainer = 0x400000000L,
		//
		// Summary:
		//     Supports writing CD-RW CAV media.
		WriteCdRwCav = 0x800000000L,
		//
		// Summary:
		//     Indicates loading test write data to memory.
		WriteTest = 0x1000000000L,
		//
		// Summary:
		//     Indicates either BURN-Proof is available (FALSE = available, TRUE = N/A).
		UnderrunProtection = 0x2000000000L,
		//
		// Summary:
		//     Indicates support for simulated write jobs (SMART).
		Smart = 0x4000000000L,
		//
		// Summary:
		//     Indicates support for multisession media. At least one of the media read flags
		//     must be set.
		Multisession = 0x8000000000L,
		//
		// Summary:
		//     Indicates support for CPRM authentication.
		CprmAuth = 0x10000000000L,
		//
		// Summary:
		//     Indicates support for data defect management.
		DefectManagement = 0x20000000000L,
		//
		// Summary:
		//     Indicates support for streaming, using the Streaming feature descriptor.
		Streaming = 0x40000000000L,
		//
		// Summary:
		//     Indicates support for reading DVD-R DL+.
		ReadDvdRDLPlus = 0x80000000000L,
		//
		// Summary:
		//     Indicates support for reading DVD-RW DL+.
		ReadDvdRwDLPlus = 0x100000000000L,
		//
		// Summary:
		//     Indicates support for recording DVD-R DL+.
		WriteDvdRDLPlus = 0x200000000000L,
		//
		// Summary:
		//     Indicates support for recording DVD-RW DL+.
		WriteDvdRwDLPlus = 0x400000000000L,
		//
		// Summary:
		//     Indicates support for layer jump recording.
		LayerJumpRecording = 0x800000000000L,
		//
		// Summary:
		//     Indicates support for analog audio playback.
		AnalogAudioPlayback = 0xFFFF00000001L,
		//
		// Summary:
		//     Indicates support for composite audio and video streams.
		CompositeAudioAndVideo = 0xFFFF00000002L,
		//
		// Summary:
		//     Indicates support for digital output on port 1.
		DigitalPort1 = 0xFFFF00000003L,
		//
		// Summary:
		//     Indicates support for digital output on port 2.
		DigitalPort2 = 0xFFFF00000004L,
		//
		// Summary:
		//     All sectors with Data Form bit set are valid for reading (Form 1).
		Mode2Form1Read = 0xFFFF00000005L,
		//
		// Summary:
		//     All sectors with data form bit set are valid for reading (Form 2).
		Mode2Form2Read = 0xFFFF00000006L,
		//
		// Summary:
		//     Indicates playback of CD-DA commands.
		CDDA_Commands = 0xFFFF00000007L,
		//
		// Summary:
		//     Indicates playback of accurate CD-DA data, without jitter or substitution (TRUE
		//     = always, FALSE = when ECC is enabled).
		CDDA_StreamIsAccurate = 0xFFFF00000008L,
		//
		// Summary:
		//     Indicates the availability of subchannels. Subchannels are invisible to CAM drivers,
		//     therefore use kREAD as a filter for this flag.
		R_W_SubChannelsRead = 0xFFFF00000009L,
		//
		// Summary:
		//     Indicates that the drive can return the subchannel information de-interleaved
		//     and error corrected.
		R_W_SubChannelsDeint = 0xFFFF0000000AL,
		//
		// Summary:
		//     Indicates that the drive supports Error Pointers (C2). This must be set in order
		//     to use kStartSector.
		C2_Pointers = 0xFFFF0000000BL,
		//
		// Summary:
		//     Indicates that the drive can return the ISRC of the current track in the lead-in
		//     area.
		ISRC_Read = 0xFFFF0000000CL,
		//
		// Summary:
		//     Indicates that the drive can return the UPC in the lead-in area.
		UPC_Read = 0xFFFF0000000DL,
		//
		// Summary:
		//     Indicates that kREAD_ALL_SUBCODE can read the lead-in area (which contains the
		//     TOC), in addition to the program area (which contains the track subchannels).
		BarcodeRead = 0xFFFF0000000EL,
		//
		// Summary:
		//     Indicates support for locking the media in the drive via kLOCK_MEDIA.
		LockMedia = 0xFFFF0000000FL,
		//
		// Summary:
		//     Indicates the lock state of the media, if kLOCK_MEDIA is supported (TRUE = locked,
		//     FALSE = unlocked).
		LockState = 0xFFFF00000010L,
		//
		// Summary:
		//     Indicates disk ejection prevention capability. If set to FALSE, the device pauses
		//     for a user decision when PreventEject(true) is called (TRUE = no prevention,
		//     FALSE = prevention possible).
		PreventJumper = 0xFFFF00000011L,
		//
		// Summary:
		//     Indicates the IOSB::Eject command is supported.
		Eject = 0xFFFF00000012L,
		//
		// Summary:
		//     Indicates support for independent volume control of each channel.
		SeparateVolumeLevels = 0xFFFF00000013L,
		//
		// Summary:
		//     Indicates support for independent mute control of each channel.
		SeparateChannelMute = 0xFFFF00000014L,
		//
		// Summary:
		//     Indicates whether a disc is present in the unit.
		ChangerDiscPresent = 0xFFFF00000015L,
		//
		// Summary:
		//     Indicates that writes on the changer are protected by software, drive does not
		//     know.
		ChangerSoftwareSlotSelection = 0xFFFF00000016L,
		//
		// Summary:
		//     Indicates if the media can be ejected with a single eject.
		ChangerSideChangeCapable = 0xFFFF00000017L,
		//
		// Summary:
		//     Indicates the availability of subchannels in lead-in areas.
		R_W_SubChannelsInLeadIn = 0xFFFF00000018L,
		//
		// Summary:
		//     Indicates whether sub-channel packets are fixed-size of 200 bytes or variable-size.
		//     Variable-size packets are used in non-optical multimedia devices that store subchannel
		//     information, but it is not recommended.
		Method2AddressingFixedPackets = 0xFFFF00000019L,
		//
		// Summary:
		//     Indicates that the drive supports reading CD-TEXT.
		CD_Text_Read = 0xFFFF0000001AL,
		//
		// Summary:
		//     Indicates that the drive supports writing CD-TEXT.
		CD_Text_Write = 0xFFFF0000001BL,
		//
		// Summary:
		//     Indicates DAO-Raw is supported (TRUE = always, FALSE = with SubChannel data).
		DAO_Raw = 0xFFFF0000001CL,
		//
		// Summary:
		//     Indicates DAO-16 is supported.
		DAO_16 = 0xFFFF0000001DL,
		//
		// Summary:
		//     Indicates support for DAO-96-Pack (TRUE with kDAO_96_Raw only).
		DAO_96_Pack = 0xFFFF0000001EL,
		//
		// Summary:
		//     Indicates support for DAO-96-Raw.
		DAO_96_Raw = 0xFFFF0000001FL,
		//
		// Summary:
		//     Indicates support for Method 2 packet writes.
		PacketWrite = 0xFFFF00000020L,
		//
		// Summary:
		//     Indicates support for writing a graphical label under Label Flash specification
		//     on DVD-R media.
		LabelFlash = 0xFFFF00000021L,
		//
		// Summary:
		//     Indicates support for writing a graphical label using LightScribe.
		LightScribe = 0xFFFF00000022L,
		//
		// Summary:
		//     Indicates support for reading Blu-ray-R XL media.
		ReadBlurayRXl = 0xFFFF00000023L,
		//
		// Summary:
		//     Indicates support for reading Blu-ray-RW XL media.
		ReadBlurayReXl = 0xFFFF00000024L,
		//
		// Summary:
		//     Indicates support for writing Blu-ray-R XL media.
		WriteBlurayRXl = 0xFFFF00000025L,
		//
		// Summary:
		//     Indicates support for writing Blu-ray-RW XL media.
		WriteBlurayReXl = 0xFFFF00000026L
	}
}
