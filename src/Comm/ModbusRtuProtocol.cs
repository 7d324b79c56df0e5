/*
 * Decodes Modbus RTU reply frames from the battery unit and writes the decoded values into static
 * fields of vmStaticData. ModbusParse reads the function code and header words of a raw frame. For
 * a read reply (0x03) it reports the byte count, which ModbusReadUInt16 uses to split the data
 * bytes into 16-bit registers. UpdataReadData then picks one block decoder by that byte count, and
 * each decoder maps list index to register address minus the block's start address, applying fixed
 * scale factors and offsets. ReadData0x3000 works on the raw byte frame instead and hands an alarm
 * record to vmStaticData.ParseEventAlarm; fields that two blocks share, such as vmBlueToothVer,
 * hold whichever block was decoded last.
 */
using SyneTia.ViewModel;
using System;
using System.Collections.Generic;



namespace SyneTia.Comm
{
	public class ModbusRtuProtocol
	{
		/// <summary>
		/// Modbus Register
		/// </summary>
		/**
		 * @Function Modbus Read Registers
		 * @input value ; read value
		 * @input len   : byte count of the reply (2 per register)
		 * @return      : buf result
		 */
		public List<UInt16> ModbusReadUInt16(byte[] value, UInt16 len)
		{
			List<UInt16> buf = new List<UInt16>();

			// Data starts at byte 3, after the slave address, function code and byte-count bytes
			// of a read reply. len is that byte count, so the loop takes one register per two
			// bytes. Example: len 0xfe (254) gives i = 3, 5, ..., 255, which is 127 registers. The
			// byte order inside each pair is whatever vmUtility.ConvertUint16 uses.
			for (var i = 3; i < len + 3; i += 2)
			{
				UInt16 regValue = vmUtility.ConvertUint16(value, i);
				buf.Add(regValue);
			}
			return buf;
		}

		/**
		 * @Function Parse Modbus command
		 * @input readBuf 
		 * @output funcCode :   func Code
		 * @output regAddr,regValue: 
		 * @return ture :  vaild ,false : invail
		 */
		public bool ModbusParse(byte[] readBuf, out byte funcCode, out UInt16 regAddr,
			out UInt16 regValue)
		{
			// The out values are assigned before the function code is checked, so callers get them
			// even when false is returned. readBuf must hold at least six bytes, since bytes 1 to
			// 5 are read in every case.
			bool result = false;

			byte[] target = new byte[2];

			funcCode = readBuf[E_MODBUS_FUNC_CODE];
			// The frame carries each word high byte first, so the low byte goes into target[0].
			// With BitConverter on a little-endian host this yields the wire value. Example: 0x01
			// at offset 2 and 0x00 at offset 3 give regAddr 0x0100.
			target[0] = readBuf[E_MODBUS_REG_ADDR_L];
			target[1] = readBuf[E_MODBUS_REG_ADDR_H];
			regAddr = BitConverter.ToUInt16(target, 0);

			target[0] = readBuf[E_MODBUS_REG_VALUE_L];
			target[1] = readBuf[E_MODBUS_REG_VALUE_H];
			regValue = BitConverter.ToUInt16(target, 0);

			// In a read reply (0x03), byte 2 is the data byte count rather than an address byte,
			// so regValue is replaced by it. regAddr is then built from the byte count and the
			// first data byte.
			if (funcCode == 0x03)
			{
				regValue = readBuf[E_MODBUS_READ_LEN];
				result = true;

			}
			else if ((funcCode == 0x06) || (funcCode == 0x10))
			{
				// Replies to 0x06 and 0x10 echo the start address at bytes 2 to 3. Bytes 4 to 5
				// hold the written value for 0x06 or the register count for 0x10, so the words
				// decoded above are kept.
				result = true;
			}
			
			// Any other function code returns false, including exception replies that have the
			// high bit of the function code set.
			return result;
		}

		/**
		 * @Function Update Data 
		 * 
		 * @input    Buffer 
		 * @input    Buffer Data Lenth
		 *   0x0-0x7e  Buffer Lenth 254
		 *   0x100-0x177 Buffer Lenth 240
		 *   0x178-0x1df Buffer Lenth 208
		 *   0x1e0-0x1ff Buffer lenth 64
		 *   0x200-0x220 Buffer lenth 66
		 */
		public int UpdataReadData(List<UInt16> Buffer, UInt16 DataLen)
		{
			int result = 0;

			// DataLen is the reply byte count, so each case is twice its block's register count:
			// 0xfe = 254 bytes = 127 registers for 0x00 to 0x7e. If no case matches, 0 is returned
			// and no field is updated; otherwise 1 to 5 tells the caller which block was decoded.
			if (0xfe == DataLen)
			{
				result = 1;
				ReadData0x00to0x7e(Buffer);
			}
			else if (0xf0 == DataLen)
			{
				// 0xf0 = 240 bytes = 120 registers, addresses 0x100 to 0x177.
				result = 2;
				ReadData0x100to0x177(Buffer);
			}
			else if (0xd0 == DataLen)
			{
				// 0xd0 = 208 bytes = 104 registers, addresses 0x178 to 0x1DF.
				result = 3;
				ReadData0x178to0x1DF(Buffer);
			}
			else if (0x40 == DataLen)
			{
				// 0x40 = 64 bytes = 32 registers, addresses 0x1E0 to 0x1FF.
				result = 4;
				ReadData0x1E0to0x1FF(Buffer);
			}
			else if (0x42 == DataLen)
			{
				// 0x42 = 66 bytes = 33 registers, addresses 0x200 to 0x220; the decoder reads only
				// the first 16 of them.
				result = 5;
				ReadData0x200to0x220(Buffer);
			}

			return result;
		}
		/**
		 * @Function Read Data 0x0 - 0x7e
		 * @input    Buffer Received Data Buffer
		 * */
		public void ReadData0x00to0x7e(List<UInt16> Buffer)
		{
			// In this block the list index equals the register address. Cell voltages are scaled
			// by 1/1000, so raw 3312 becomes 3.312.
			for (int i = 0; i < 48; i++)
			{
				vmStaticData.vmCellVolt[i] = (double) Buffer[i] / 1000;
			}

			for (int i = 0; i < 8; i++)
			{
				// Temperatures carry an offset of 40, here and in every later temperature field:
				// raw 65 becomes 25, and raw 0 becomes -40.
				vmStaticData.vmCellTemp[i] = (double)Buffer[48 + i] - 40;
			}

			vmStaticData.vmSumV = (double)Buffer[56]/10;  // 10
			// Current is sent offset by 30000 and in tenths, which lets it be signed: raw 30150
			// gives 15.0 and raw 29900 gives -10.0.
			vmStaticData.vmCurrent = ((double)Buffer[57] - 30000) / 10;// 20
			vmStaticData.vmSoc = (double)Buffer[58]/10;  // 30
			vmStaticData.vmLife = Buffer[59];  // 40
			vmStaticData.vmVoltNum = Buffer[60];  // 50
			vmStaticData.vmTempNum = Buffer[61]; // 60
			vmStaticData.vmBatMaxVolt  = (double)Buffer[62] / 1000;// 70
			vmStaticData.vmBatMaxVoltNo = Buffer[63]; // 80
			vmStaticData.vmBatMinVolt = (double)Buffer[64] / 1000;// 90
			vmStaticData.vmBatMinVoltNo = Buffer[65]; // 100
			vmStaticData.vmBatDeltaVolt = (double)Buffer[66] / 1000; // 110
			vmStaticData.vmBatMaxTemp = (double)Buffer[67] - 40; // 120
			vmStaticData.vmBatMaxTempNo = Buffer[68]; // 130
			vmStaticData.vmBatMinTemp = (double)Buffer[69] - 40; // 140
			vmStaticData.vmBatMinTempNo = Buffer[70]; // 150
			vmStaticData.vmBatDeltaTemp = Buffer[71]; // 160
			vmStaticData.vmBatChgDsgSt = Buffer[72]; // 170
			vmStaticData.vmBatChargeSt = Buffer[73]; // 180
			vmStaticData.vmBatLoadSt = Buffer[74]; // 190
			vmStaticData.vmBatRemainCap = (double)Buffer[75]/10; // 200
			vmStaticData.vmBatCycleCount = Buffer[76]; // 210
			vmStaticData.vmBatBalSt = Buffer[77]; // 220
			// Balance current keeps only the size of the offset value and drops its sign. Raw
			// 30500 and raw 29500 both give 0.5, and raw 30000 gives 0.
			if (Buffer[78] > 30000)
			{
				vmStaticData.vmBatBalCur = (float)(Buffer[78] - 30000) / 1000;
			}
			else
			{
				vmStaticData.vmBatBalCur = (float)(30000 - Buffer[78]) / 1000;
			}
			for(int i=0;i<3;i++)
            {
				// Balance positions are stored low byte first, unlike the RTC and vmBatError words
				// below, which are stored high byte first.
				vmStaticData.vmBatBalPos[2 * i] = BitConverter.GetBytes(Buffer[79+i])[0];
				vmStaticData.vmBatBalPos[2 * i+1] = BitConverter.GetBytes(Buffer[79+i])[1];
			}
			vmStaticData.vmChgMosSt = Buffer[82]; // 270
			vmStaticData.vmDsgMosSt = Buffer[83]; // 280
			vmStaticData.vmPchMosSt = Buffer[84]; // 290
			vmStaticData.vmHeatMosSt = Buffer[85]; // 300
			vmStaticData.vmFanMosSt = Buffer[86]; // 310
			vmStaticData.vmBatAvgVolt = (double)Buffer[87] / 1000; // 320

			vmStaticData.vmBatPower = Buffer[88];				// 330
			vmStaticData.vmBatEnergy = Buffer[89];               // 340
			vmStaticData.vmMosTemp = (double)Buffer[90] - 40;        // 350
			vmStaticData.vmAmbientTemp = (double)Buffer[91] - 40;    // 360
			vmStaticData.vmHeatTemp = (double)Buffer[92] - 40; // 370
			vmStaticData.vmHeatCur = (double)Buffer[93]/10; // 380
			vmStaticData.vmRemainMail = Buffer[94]; // 390
			vmStaticData.vmLimitCurSt= Buffer[95]; // 400
			// The limit current uses the same 30000 offset as vmCurrent but a 1/1000 scale: raw
			// 30500 gives 0.5.
			vmStaticData.vmLimitCurValue = ((double)Buffer[96] - 30000)/1000; // 405
			for(int i=0;i<3;i++)
            {
				// RTC bytes are stored high byte first. On a little-endian host GetBytes returns
				// [low, high], so element [1] goes to the even slot: register value 0x1803 yields
				// vmRtc[0] = 0x18 and vmRtc[1] = 0x03.
				vmStaticData.vmRtc[2*i] = BitConverter.GetBytes(Buffer[97+i])[1];
				vmStaticData.vmRtc[2 * i+1] = BitConverter.GetBytes(Buffer[97 + i])[0];
			}

			vmStaticData.vmRemainChgTime = Buffer[100]; // 470
			// One register carries both states: its low byte goes to vmDiSt and its high byte to
			// vmDoSt.
			vmStaticData.vmDiSt = BitConverter.GetBytes(Buffer[101])[0];
			vmStaticData.vmDoSt = BitConverter.GetBytes(Buffer[101])[1];
			for(int i=0;i<4;i++)
            {
				// Four error registers become eight bytes, high byte first.
				vmStaticData.vmBatError[2 * i] = BitConverter.GetBytes(Buffer[102 + i])[1];
				vmStaticData.vmBatError[2 * i + 1] = BitConverter.GetBytes(Buffer[102 + i])[0];
			}

			vmStaticData.vmBackUpCur = ((double)Buffer[106]-30000)/10; // 510
			vmStaticData.vmWakeUpSource = Buffer[107]; // 510
			vmStaticData.vmWakeUpSource2 = Buffer[108]; // 510
			for(int i=0;i<7;i++)
            {
				// The seven registers for vmBatNewError fill fourteen bytes low byte first, the
				// opposite order to vmBatError above.
				vmStaticData.vmBatNewError[2 * i] = BitConverter.GetBytes(Buffer[109 + i])[0];
				vmStaticData.vmBatNewError[2 * i+1] = BitConverter.GetBytes(Buffer[109 + i])[1];
			}
			// Same offset and scale as vmCurrent: raw 29500 gives -50.0.
			vmStaticData.vmAfeCur = ((double)Buffer[116]-30000)/10; // 690
			vmStaticData.vmAfeCurFactor = (double)Buffer[117]/1000; // 700
			vmStaticData.vmAfeCurOffset = (double)Buffer[118]/10; // 710
			vmStaticData.vmAfeCurAd = Buffer[119]; // 720
			vmStaticData.vmPwm1Duty = (double)Buffer[120]/10; // 730
			vmStaticData.vmModbusRes1 = Buffer[121]; // 750
			for (int i = 0; i < 2; i++)
			{
				// vmBlueToothVer is also written by ReadData0x200to0x220 from registers 0x20D and
				// 0x20E, so it holds whichever of the two blocks was decoded last.
				vmStaticData.vmBlueToothVer[i * 2] = BitConverter.GetBytes(Buffer[122 + i])[1];
				vmStaticData.vmBlueToothVer[i * 2+1] = BitConverter.GetBytes(Buffer[122 + i])[0];
			}

			vmStaticData.vmModbusRes4 = Buffer[124]; // 770
			vmStaticData.vmModbusRes5 = Buffer[125]; // 780
			vmStaticData.vmModbusRes6 = Buffer[126]; // 790
		}

		/*@Function Read Data 0x100 - 0x177*/
		public void ReadData0x100to0x177(List<UInt16> Buffer)
		{
			// b is the block's start address. Subtracting it turns each register address into a
			// list index, so this block reads indices 0 to 119 of the 120 registers a 0xf0 reply
			// carries.
			UInt16 b = 0x100; //256

			vmStaticData.vmNvmSlaveAddr = Buffer[256 - b];               // 0
			vmStaticData.vmNvmBatNum = Buffer[257 - b];                  // 10
			vmStaticData.vmNvmAfeNum = Buffer[258 - b];                 // 20
			vmStaticData.vmNvmAfe1CellVNum = Buffer[259 - b];         // 30
			vmStaticData.vmNvmAfe2CellVNum = Buffer[260 - b];         // 40
			vmStaticData.vmNvmAfe3CellVNum = Buffer[261 - b];         // 50
			vmStaticData.vmNvmAfe1CellTNum = Buffer[262 - b];         // 60
			vmStaticData.vmNvmAfe2CellTNum = Buffer[263 - b];         // 70
			vmStaticData.vmNvmAfe3CellTNum = Buffer[264 - b];         // 80
			// 32-bit values span two registers, high word first. Raw 0x0001 and 0x86A0 give 65536
			// + 34464 = 100000, which becomes 100.0 after the 1/1000 scale.
			vmStaticData.vmNvmBatRatedCap = (((double)Buffer[265 - b]*65536 + Buffer[266 - b])) / 1000;      // 130
			vmStaticData.vmNvmBatActCap =((( double)Buffer[267 - b] * 65536 + Buffer[268 - b])) / 1000;        // 140
			vmStaticData.vmNvmBatChgTotolCap = (((double)Buffer[269 - b] * 65536 + Buffer[270 - b])) / 1000;    // 150
			vmStaticData.vmNvmBatDsgTotolCap = (((double)Buffer[271 - b] * 65536 + Buffer[272 - b])) / 1000;    // 160
			vmStaticData.vmNvmHeatStartT = ((double)Buffer[273 - b])-40; //170
			vmStaticData.vmNvmHeatEndT = ((double)Buffer[274 - b])- 40; // 180
			vmStaticData.vmNvmBatType = Buffer[275 - b]; // 190
			vmStaticData.vmNvmBatActVolt = (double)Buffer[276 - b]/1000; // 200
			// Sleep time is stored as the raw value times ten in integer arithmetic, unlike the
			// double-scaled fields around it.
			vmStaticData.vmNvmBatSleepTime = Buffer[277 - b] * 10; // 210
			vmStaticData.vmNvmSoc = (double)Buffer[278 - b]/10; // 220
			vmStaticData.vmNvmSoh = (double)Buffer[279 - b] / 10; // 230
			vmStaticData.vmNvmSohFactor = (double)Buffer[280 - b] / 10; //240
			vmStaticData.vmNvmBalSwitch = Buffer[281 - b]; // 250
			vmStaticData.vmNvmBalStartVolt = (double)Buffer[282 - b] / 1000; // 260
			vmStaticData.vmNvmBalDeltaVolt = (double)Buffer[283 - b] / 1000; // 270
			vmStaticData.vmNvmBalMaxCur = (double)Buffer[284 - b] / 10; // 280
			vmStaticData.vmNvmLimitMaxCur = (double)Buffer[285 - b]/10; // 290
			vmStaticData.vmNvmSamplingRes = ((double)Buffer[286 - b])/1000; // 300
			vmStaticData.vmNvmDriftCur = (double)Buffer[287 - b]/10; // 310
			vmStaticData.vmNvmKeyLogic = Buffer[288 - b]; // 320
			vmStaticData.vmNvmChgMosBit = Buffer[289 - b]; // 330
			vmStaticData.vmNvmDsgMosBit = Buffer[290 - b]; // 340
			// RTC, password and make-date registers are unpacked high byte first into byte arrays,
			// two bytes per register.
			for(int i=0;i<3;i++)
            {
				vmStaticData.vmNvmRtc[2 * i] = BitConverter.GetBytes(Buffer[291+i-b])[1];
				vmStaticData.vmNvmRtc[2*i+1] = BitConverter.GetBytes(Buffer[291 + i - b])[0];
			}
			for (int i = 0; i < 3; i++)
			{
				vmStaticData.vmNvmPwd[2 * i] = BitConverter.GetBytes(Buffer[294 + i-b])[1];
				vmStaticData.vmNvmPwd[2 * i + 1] = BitConverter.GetBytes(Buffer[294 + i - b])[0];
			}
			for (int i = 0; i < 2; i++)
			{
				vmStaticData.vmNvmMakeDate[2* i] = BitConverter.GetBytes(Buffer[297 + i - b])[1];
				vmStaticData.vmNvmMakeDate[2 * i + 1] = BitConverter.GetBytes(Buffer[297 + i - b])[0];
			}
			vmStaticData.vmNvmInvPort = Buffer[299 - b]; // 260
			vmStaticData.vmNvmInvPortocols = Buffer[300 - b]; // 270
			vmStaticData.vmNvmBaudrateIdx = Buffer[301 - b]; // 280
			vmStaticData.vmNvmStrongSwitch = Buffer[302 - b]; // 290
			vmStaticData.vmNvmHeatSwitch = Buffer[303 - b]; // 300
																	 //Voltage
			
			vmStaticData.vmNvmCellVoltHigh[0,1] = ((double)Buffer[304 - b])/1000;   // 310
			// Most threshold tables get their [0,1], [1,1] and [1,0] entries and Flt[1,1] here.
			// Their [2,1], [2,0] and Flt[2,1] entries come from ReadData0x178to0x1DF or
			// ReadData0x1E0to0x1FF, so a full table needs those blocks as well.
			vmStaticData.vmNvmCellVoltHigh[1,1] = ((double)Buffer[305 - b])/1000;   // 320
			vmStaticData.vmNvmCellVoltHigh[1,0] = ((double)Buffer[306 - b])/1000;   // 330
			vmStaticData.vmNvmCellVoltHighFlt[1,1] = ((double)Buffer[307 - b])/1000;// 340
			vmStaticData.vmNvmCellVoltLow[0,1] = ((double)Buffer[308 - b])/1000;  // 350
			vmStaticData.vmNvmCellVoltLow[1,1] = ((double)Buffer[309 - b])/1000;  // 360
			vmStaticData.vmNvmCellVoltLow[1,0] = ((double)Buffer[310 - b])/1000;   // 370
			vmStaticData.vmNvmCellVoltLowFlt[1,1] = ((double)Buffer[311 - b])/1000;// 380

			vmStaticData.vmNvmSumVoltHigh[0, 1] = ((double)Buffer[312 - b]) / 10;  // 390
			vmStaticData.vmNvmSumVoltHigh[1, 1] = ((double)Buffer[313 - b]) / 10;  // 400
			vmStaticData.vmNvmSumVoltHigh[1, 0] = ((double)Buffer[314 - b]) / 10;  // 410
			// The Flt entries are scaled by 1/1000, even where the table beside them uses 1/10.
			vmStaticData.vmNvmSumVoltHighFlt[1, 1] = ((double)Buffer[315 - b]) / 1000; // 420
			vmStaticData.vmNvmSumVoltLow[0, 1] = ((double)Buffer[316 - b]) / 10;   // 430
			vmStaticData.vmNvmSumVoltLow[1, 1] = ((double)Buffer[317 - b]) / 10;   // 440
			vmStaticData.vmNvmSumVoltLow[1, 0] = ((double)Buffer[318 - b]) / 10;   // 450
			vmStaticData.vmNvmSumVoltLowFlt[1, 1] = ((double)Buffer[319 - b]) / 1000;  // 460
																						//----------------------------------
	
			// Charge Current
			vmStaticData.vmNvmChgCurHigh[0,1] = (30000 - (double)Buffer[320 - b]) / 10; // 470
			// Charge thresholds use the inverted offset 30000 - raw, so raw 29000 gives 100.0.
			// Rows 0 to 2 of this table are all filled in this block, in column 1 only.
			vmStaticData.vmNvmChgCurHigh[1,1] = (30000 - (double)Buffer[321 - b]) / 10;     // 480
			vmStaticData.vmNvmChgCurHighFlt[1,1] = ((double)Buffer[322 - b])/1000;                // 490
			vmStaticData.vmNvmChgCurHigh[2,1] = (30000 - (double)Buffer[323 - b]) / 10;   // 500
			vmStaticData.vmNvmChgCurHighFlt[2,1] = ((double)Buffer[324 - b])/1000;                // 510

			//  Discharge Current
			vmStaticData.vmNvmDsgCurHigh[0,1] = ((double)Buffer[325 - b] - 30000) /10;      // 520
			// Discharge thresholds use raw - 30000, so raw 31000 gives 100.0. For the same
			// magnitude, charge and discharge therefore sit on opposite sides of 30000.
			vmStaticData.vmNvmDsgCurHigh[1,1] = ((double)Buffer[326 - b] - 30000) / 10;     // 530
			vmStaticData.vmNvmDsgCurHighFlt[1,1] = ((double)Buffer[327 - b])/1000;                // 540
			vmStaticData.vmNvmDsgCurHigh[2,1] = ((double)Buffer[328 - b] - 30000) /10;     // 550
			vmStaticData.vmNvmDsgCurHighFlt[2,1] = ((double)Buffer[329 - b]) / 1000;              // 560
			//---------------------
			vmStaticData.vmNvmChgTempHigh[0,1] = ((double)Buffer[330 - b])-40;    // 570
			vmStaticData.vmNvmChgTempHigh[1,1] = ((double)Buffer[331 - b])-40;    // 580
			vmStaticData.vmNvmChgTempHigh[1,0] = ((double)Buffer[332 - b])-40;    // 590
			vmStaticData.vmNvmChgTempHighFlt[1,1] = ((double)Buffer[333 - b])/1000; // 600
			vmStaticData.vmNvmChgTempLow[0,1] = ((double)Buffer[334 - b])-40;   // 610
			vmStaticData.vmNvmChgTempLow[1,1] = ((double)Buffer[335 - b])-40;   // 620
			vmStaticData.vmNvmChgTempLow[1,0] = ((double)Buffer[336 - b])-40;   // 630
			vmStaticData.vmNvmChgTempLowFlt[1,1] = ((double)Buffer[337 - b])/1000; // 640


			vmStaticData.vmNvmDsgTempHigh[0,1] = ((double)Buffer[338 - b]) - 40;    // 650
			vmStaticData.vmNvmDsgTempHigh[1,1] = ((double)Buffer[339 - b]) - 40;    // 660
			vmStaticData.vmNvmDsgTempHigh[1,0] = ((double)Buffer[340 - b]) - 40;    // 670
			vmStaticData.vmNvmDsgTempHighFlt[1,1] = ((double)Buffer[341 - b]) / 1000; // 680
			vmStaticData.vmNvmDsgTempLow[0,1] = ((double)Buffer[342 - b]) - 40;   // 690
			vmStaticData.vmNvmDsgTempLow[1,1] = ((double)Buffer[343 - b]) - 40;   // 700
			vmStaticData.vmNvmDsgTempLow[1,0] = ((double)Buffer[344 - b]) - 40;   // 710
			vmStaticData.vmNvmDsgTempLowFlt[1,1] = ((double)Buffer[345 - b])/1000; // 720

			vmStaticData.vmNvmDeltaVolt[0, 1] = ((double)Buffer[346 - b])/1000;   // 730
			vmStaticData.vmNvmDeltaVolt[1, 1] = ((double)Buffer[347 - b])/1000;   // 740
			vmStaticData.vmNvmDeltaVolt[1, 0] = ((double)Buffer[348 - b])/1000;   // 750
			vmStaticData.vmNvmDeltaVoltFlt[1, 1] = ((double)Buffer[349 - b])/1000;// 760
			// Delta temperatures are copied unscaled and carry no -40 offset, unlike the absolute
			// temperatures.
			vmStaticData.vmNvmDeltaTemp[0, 1] = ((double)Buffer[350 - b]);    // 770
			vmStaticData.vmNvmDeltaTemp[1, 1] = ((double)Buffer[351 - b]);    // 780
			vmStaticData.vmNvmDeltaTemp[1, 0] = ((double)Buffer[352 - b]);    // 790
			vmStaticData.vmNvmDeltaTempFlt[1, 1] = ((double)Buffer[353 - b])/1000; // 800

			vmStaticData.vmNvmSocLow[0, 1] = (double)Buffer[354 - b] / 10;   // 810
			vmStaticData.vmNvmSocLow[1, 1] = (double)Buffer[355 - b] / 10;   // 820
			vmStaticData.vmNvmSocLow[1, 0] = (double)Buffer[356 - b] / 10;   // 830
			vmStaticData.vmNvmSocLowFlt[1, 1] = ((double)Buffer[357 - b])/1000;// 840
			vmStaticData.vmNvmMosTHigh[0, 1] = ((double)Buffer[358 - b]) - 40;    // 850
			vmStaticData.vmNvmMosTHigh[1, 1] = ((double)Buffer[359 - b]) - 40;    // 860
			vmStaticData.vmNvmMosTHigh[1, 0] =  ((double)Buffer[360 - b]) - 40;    // 870
			vmStaticData.vmNvmMosTHighFlt[1, 1] = ((double)Buffer[361 - b])/1000; // 880

			vmStaticData.vmNvmAmTHigh[0, 1] = ((double)Buffer[362 - b]) - 40;   // 890
			vmStaticData.vmNvmAmTHigh[1, 1] = ((double)Buffer[363 - b]) - 40;   // 900
			vmStaticData.vmNvmAmTHigh[1, 0] = ((double)Buffer[364 - b]) - 40;   // 910
			vmStaticData.vmNvmAmTHighFlt[1, 1] =((double)Buffer[365 - b])/1000; // 920
			// The remaining words up to register 375 are copied as raw integers, except
			// vmNvmSocCur, which is in tenths.
			vmStaticData.vmNvmShortCircuitCur = Buffer[366 - b]; // 930
			vmStaticData.vmNvmShortCircuitDelay = Buffer[367 - b]; // 940
			vmStaticData.vmNvmCanResBit = Buffer[368 - b];  // 950
			vmStaticData.vmNvmRs485ResBit = Buffer[369 - b]; // 960
			vmStaticData.vmNvmBuzzerBit = Buffer[370 - b]; // 970
			vmStaticData.vmNvmSocCur = (double)Buffer[371 - b] / 10; // 980
			vmStaticData.vmNvmFunction1 = Buffer[372 - b]; // 990
			vmStaticData.vmNvmFunction2 = Buffer[373 - b]; // 1000
			vmStaticData.vmNvmCadcBit = Buffer[374 - b]; // 1010
			vmStaticData.vmNvmShortCircuitBit = Buffer[375 - b]; // 1020
		}

		/*@Function Read Data 0x178 - 0x1df*/
		public void ReadData0x178to0x1DF(List<UInt16> Buffer)
		{
			// This block reads indices 0 to 103, one for each register from 0x178 to 0x1DF. Text
			// fields arrive as registers and are unpacked high byte first, two bytes per register.
			UInt16 b = 0x178; //376
            for (int i = 0; i < 7; i++)
            {
				vmStaticData.vmNvmSW[2 * i] = BitConverter.GetBytes(Buffer[376 + i - b])[1];
				vmStaticData.vmNvmSW[2 * i + 1] = BitConverter.GetBytes(Buffer[376 + i - b])[0];
			}
            for (int i = 0; i < 7; i++)
            {
				vmStaticData.vmNvmHD[2 * i] = BitConverter.GetBytes(Buffer[383 + i - b])[1];
				vmStaticData.vmNvmHD[2 * i + 1] = BitConverter.GetBytes(Buffer[383 + i - b])[0];
			}
			// vmNvmSW gets bytes 0 to 13 from registers 376 to 382 and bytes 16 to 29 from
			// registers 390 to 396. Bytes 14 and 15 keep their previous values. Registers 390 to
			// 396 are also copied into vmNvmPV.
			for (int i = 0; i < 7; i++)
			{
				vmStaticData.vmNvmSW[16+2*i] = BitConverter.GetBytes(Buffer[390 + i - b])[1];
				vmStaticData.vmNvmSW[16 + 2 * i + 1] = BitConverter.GetBytes(Buffer[390 + i - b])[0];
				vmStaticData.vmNvmPV[2 * i] = BitConverter.GetBytes(Buffer[390 + i - b])[1];
				vmStaticData.vmNvmPV[2 * i + 1] = BitConverter.GetBytes(Buffer[390 + i - b])[0];
			}
			for (int i = 0; i < 14; i++)
			{
				vmStaticData.vmNvmSN[2 * i] = BitConverter.GetBytes(Buffer[397 + i - b])[1];
				vmStaticData.vmNvmSN[2 * i + 1] = BitConverter.GetBytes(Buffer[397 + i - b])[0];
			}
			for (int i = 0; i < 16; i++)
			{
				vmStaticData.vmNvmBatCode[2 * i] = BitConverter.GetBytes(Buffer[411 + i - b])[1];
				vmStaticData.vmNvmBatCode[2 * i + 1] = BitConverter.GetBytes(Buffer[411 + i - b])[0];
			}
			// 24 registers give the 48 bytes of vmNvmIP, just as 14 registers give 28
			// serial-number bytes and 16 give 32 code bytes above.
			for (int i = 0; i < 24; i++)
			{
				vmStaticData.vmNvmIP[2 * i] = BitConverter.GetBytes(Buffer[427 + i - b])[1];
				vmStaticData.vmNvmIP[2 * i + 1] = BitConverter.GetBytes(Buffer[427 + i - b])[0];
			}

			//----------------------------------
			//Voltage
			vmStaticData.vmNvmCellVoltHigh[2, 1] = ((double)Buffer[451 - b])/1000; // 470
			// These are row 2 of the threshold tables begun in ReadData0x100to0x177, with the same
			// scales: 1/1000 for cell volts and Flt entries, 1/10 for sum volts, and -40 for
			// temperatures. DeltaTempFlt[2,1] follows in the next block.
			vmStaticData.vmNvmCellVoltHigh[2, 0] = ((double)Buffer[452 - b])/1000; // 470
			vmStaticData.vmNvmCellVoltHighFlt[2, 1] = ((double)Buffer[453 - b])/1000; // 470
			vmStaticData.vmNvmCellVoltLow[2, 1] = ((double)Buffer[454 - b])/1000; // 470
			vmStaticData.vmNvmCellVoltLow[2, 0] = ((double)Buffer[455 - b])/1000; // 470
			vmStaticData.vmNvmCellVoltLowFlt[2, 1] = ((double)Buffer[456 - b])/1000; // 470
			vmStaticData.vmNvmSumVoltHigh[2, 1] = (double)Buffer[457 - b]/10; // 470
			vmStaticData.vmNvmSumVoltHigh[2, 0] = (double)Buffer[458 - b]/10; // 470
			vmStaticData.vmNvmSumVoltHighFlt[2, 1] = ((double)Buffer[459 - b])/1000; // 470
			vmStaticData.vmNvmSumVoltLow[2, 1] = (double)Buffer[460 - b] / 10; // 470
			vmStaticData.vmNvmSumVoltLow[2, 0] = (double)Buffer[461 - b] / 10; // 470
			vmStaticData.vmNvmSumVoltLowFlt[2, 1] = ((double)Buffer[462 - b])/1000; // 470
			vmStaticData.vmNvmChgTempHigh[2, 1] = ((double)Buffer[463 - b]) - 40; // 470
			vmStaticData.vmNvmChgTempHigh[2, 0] = ((double)Buffer[464 - b]) - 40; // 470
			vmStaticData.vmNvmChgTempHighFlt[2, 1] = ((double)Buffer[465 - b])/1000; // 470
			vmStaticData.vmNvmChgTempLow[2, 1] = ((double)Buffer[466 - b]) - 40; // 470
			vmStaticData.vmNvmChgTempLow[2, 0] =  ((double)Buffer[467 - b]) - 40; // 470
			vmStaticData.vmNvmChgTempLowFlt[2, 1] = ((double)Buffer[468 - b])/1000; // 470
			vmStaticData.vmNvmDsgTempHigh[2, 1] = ((double)Buffer[469 - b]) - 40; // 470
			vmStaticData.vmNvmDsgTempHigh[2, 0] = ((double)Buffer[470 - b]) - 40; // 470
			vmStaticData.vmNvmDsgTempHighFlt[2, 1] = ((double)Buffer[471 - b])/1000; // 470
			vmStaticData.vmNvmDsgTempLow[2, 1] = ((double)Buffer[472 - b]) - 40; // 470
			vmStaticData.vmNvmDsgTempLow[2, 0] = ((double)Buffer[473 - b]) - 40; // 470
			vmStaticData.vmNvmDsgTempLowFlt[2, 1] = ((double)Buffer[474 - b]) / 1000; // 470
			vmStaticData.vmNvmDeltaVolt[2, 1] = ((double)Buffer[475 - b])/1000; // 470
			vmStaticData.vmNvmDeltaVolt[2, 0] = ((double)Buffer[476 - b])/1000; // 470
			vmStaticData.vmNvmDeltaVoltFlt[2, 1] = ((double)Buffer[477 - b])/1000; // 470
			vmStaticData.vmNvmDeltaTemp[2, 1] = (double)Buffer[478 - b]; // 470
			vmStaticData.vmNvmDeltaTemp[2, 0] = (double)Buffer[479 - b]; // 470
		}
		/*@Function Read Data 0x1e0 - 0x1ff*/
		public void ReadData0x1E0to0x1FF(List<UInt16> Buffer)
		{
			// Indices 0 to 31 cover registers 0x1E0 to 0x1FF. The first entries finish row 2 of
			// the threshold tables started by the two earlier blocks.
			UInt16 b = 0x1E0; //480
			vmStaticData.vmNvmDeltaTempFlt[2,1] = ((double)Buffer[480 - b])/1000; // 470
			vmStaticData.vmNvmSocLow[2, 1] = (double)Buffer[481 - b]/10; // 470
			vmStaticData.vmNvmSocLow[2, 0] = (double)Buffer[482 - b]/10; // 470
			vmStaticData.vmNvmSocLowFlt[2, 1] = ((double)Buffer[483 - b])/1000; // 470

			vmStaticData.vmNvmMosTHigh[2, 1] = ((double)Buffer[484 - b]) - 40; // 470
			vmStaticData.vmNvmMosTHigh[2, 0] = ((double)Buffer[485 - b]) - 40; // 470
			vmStaticData.vmNvmMosTHighFlt[2, 1] = ((double)Buffer[486 - b])/1000; // 470
			vmStaticData.vmNvmAmTHigh[2, 1] = ((double)Buffer[487 - b]) - 40; // 470
			vmStaticData.vmNvmAmTHigh[2, 0] =  ((double)Buffer[488 - b]) - 40; // 470
			vmStaticData.vmNvmAmTHighFlt[2, 1] = ((double)Buffer[489 - b])/1000; // 470

			for (int i = 0; i < 7; i++)
			{
				vmStaticData.vmNvmSlaveSW[2 * i] = BitConverter.GetBytes(Buffer[490 + i - b])[1];
				vmStaticData.vmNvmSlaveSW[2 * i + 1] = BitConverter.GetBytes(Buffer[490 + i - b])[0];
			}
			for (int i = 0; i < 4; i++)
			{
				vmStaticData.vmNvmSlaveHD[2 * i] = BitConverter.GetBytes(Buffer[497 + i - b])[1];
				vmStaticData.vmNvmSlaveHD[2 * i + 1] = BitConverter.GetBytes(Buffer[497 + i - b])[0];
			}

			// Registers 502 to 507 are not read.
			vmStaticData.vmNvmFanStartTemp = ((double)Buffer[501 - b]) - 40; // 470

			//---------------------------------------------------------------
			vmStaticData.vmNvmIndiaVer = Buffer[508 - b]; //470
			vmStaticData.vmNvmExtLimitCur = Buffer[509 - b]; //470 
			vmStaticData.vmNvmIronTower = Buffer[510 - b]; //470
			vmStaticData.vmNvmTCCharger = Buffer[511 - b]; //470
		}

		/*@Function Read Data 0x3000*/
		public bool ReadData0x3000(byte[] Buffer)
		{
			// Unlike the other decoders, this method takes the raw reply bytes, so offsets count
			// from the start of the frame and byte 3 holds the first data register.
			vmStaticData.vmCurAlarmNo = (vmUtility.ConvertUint16(Buffer, 3));      //3003

			// An alarm count above 400 is ignored, and vmNbrOfAlarm keeps its previous value. The
			// word is converted twice, once for the test and once to store it.
			if (vmUtility.ConvertUint16(Buffer, 5) <= 400)
			{
				vmStaticData.vmNbrOfAlarm = vmUtility.ConvertUint16(Buffer, 5);
			}
			// Buffer must hold at least 136 bytes, or Array.Copy throws before ParseEventAlarm
			// runs, after vmCurAlarmNo has already been set. vmAlarmData receives 128 bytes
			// starting at offset 8, and ParseEventAlarm works on that shared array.
			Array.Copy(Buffer, 8, vmStaticData.vmAlarmData, 0, 128);
			bool result = vmStaticData.ParseEventAlarm();
			// Zeroing vmAlarmData after the call means it holds this frame's record only while
			// ParseEventAlarm runs.
			Array.Clear(vmStaticData.vmAlarmData, 0, 128);

			return result;
		}

		/*@Function Read Data 0x200 - 0x220*/
		public void ReadData0x200to0x220(List<UInt16> Buffer)
		{

			// Only indices 0 to 15 (registers 0x200 to 0x20F) of a 0x42 reply are read. Three
			// registers give six MAC bytes and ten give twenty name bytes, all high byte first.
			UInt16 b = 0x200;  //512
			for (int i = 0; i < 3; i++)
			{
				vmStaticData.vmBlueToothMacAddress[2 * i] = BitConverter.GetBytes(Buffer[512 + i - b])[1];
				vmStaticData.vmBlueToothMacAddress[2 * i + 1] = BitConverter.GetBytes(Buffer[512 + i - b])[0];
			}
			for (int i = 0; i < 10; i++)
			{
				vmStaticData.vmBlueToothName[2 * i] = BitConverter.GetBytes(Buffer[515 + i - b])[1];
				vmStaticData.vmBlueToothName[2 * i + 1] = BitConverter.GetBytes(Buffer[515 + i - b])[0];
			}
			for (int i = 0; i < 2; i++)
			{
				// This overwrites the version bytes that ReadData0x00to0x7e took from registers
				// 122 and 123.
				vmStaticData.vmBlueToothVer[2 * i] = BitConverter.GetBytes(Buffer[525 + i - b])[1];
				vmStaticData.vmBlueToothVer[2 * i + 1] = BitConverter.GetBytes(Buffer[525 + i - b])[0];
			}
			vmStaticData.vmBlueToothBurnMode = Buffer[527 - b];
		}

		 /// <summary>
		 /// These are byte offsets into a raw frame, used by ModbusParse. Offset 2 appears twice
		 /// because a read reply puts its byte count where a write reply puts the address high
		 /// byte. The high bytes sit at the lower offsets, matching the high-byte-first word order
		 /// of the frame.
		 /// </summary>
		 static int E_MODBUS_FUNC_CODE = 1;
		 static int E_MODBUS_READ_LEN = 2;
		 static int E_MODBUS_REG_ADDR_H = 2;
		 static int E_MODBUS_REG_ADDR_L = 3;
		 static int E_MODBUS_REG_VALUE_H = 4;
		 static int E_MODBUS_REG_VALUE_L = 5;

	}
}
