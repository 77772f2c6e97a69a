// Stand-in for the robot's controller board: the protocol logic alone, no I/O.
// Bytes the program sends go in through Feed, the board's replies come out; the layout of every
// frame is the one in PROTOCOL.md, and the command codes are the program's (src/Constants.cs).
namespace RobotStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;

    /// <summary>One step of a stored motion, as the 111 frame carries it.</summary>
    public sealed class StepData
    {
        public byte MoveTime, StopTime;
        /// <summary>Image, sound, LED, piezo: 7-bit id, bit 7 = enabled.</summary>
        public byte Image, Sound, Led, Piezo;
        public int RefPitch, RefRoll;
        public readonly int[] Aim = new int[Constants.mtMax];
        public readonly bool[] Torque = new bool[Constants.mtMax];
        public readonly bool[] Move = new bool[Constants.mtMax];

        public StepData Clone()
        {
            var c = (StepData)MemberwiseClone();
            Array.Copy(Aim, c.Aim, Aim.Length);
            Array.Copy(Torque, c.Torque, Torque.Length);
            Array.Copy(Move, c.Move, Move.Length);
            return c;
        }
    }

    /// <summary>A motion slot, filled by a 110 frame and its 111 frames.</summary>
    public sealed class MotionSlot
    {
        public byte StepCount, RepeatStart, RepeatEnd, AccelRate, AccelCount, Stiffness, TorquePreset;
        public byte Reserved, NextMotion = (byte)Constants.Motion.Stop;
        /// <summary>Bits 0-5: balance, recovery, first-step auto, repeat, lower, upper.</summary>
        public byte Flags;
        /// <summary>The 60 name bytes exactly as sent (UTF-8, NUL padded).</summary>
        public readonly byte[] NameBytes = new byte[60];
        public readonly StepData[] Steps = new StepData[Constants.nStepSize_Max];

        public MotionSlot()
        {
            for (int i = 0; i < Steps.Length; i++) Steps[i] = new StepData();
        }

        public string Name { get { return Encoding.UTF8.GetString(NameBytes).Replace("\0", string.Empty).Trim(); } }

        public MotionSlot Clone()
        {
            var c = new MotionSlot();
            c.StepCount = StepCount; c.RepeatStart = RepeatStart; c.RepeatEnd = RepeatEnd;
            c.AccelRate = AccelRate; c.AccelCount = AccelCount; c.Stiffness = Stiffness;
            c.TorquePreset = TorquePreset; c.Reserved = Reserved; c.NextMotion = NextMotion; c.Flags = Flags;
            Array.Copy(NameBytes, c.NameBytes, NameBytes.Length);
            for (int i = 0; i < Steps.Length; i++) c.Steps[i] = Steps[i].Clone();
            return c;
        }
    }

    /// <summary>One entry of the IR remote code table.</summary>
    public struct IrEntry
    {
        public uint Code;
        public byte Motion;
        public byte[] Name; // 5 bytes
    }

    /// <summary>
    /// The board: consumes the bytes the program sends and returns the bytes it answers. Its state
    /// is only what it was sent (and the simulated sensor values below). Thread-safe: Feed and the
    /// accessors lock one gate, and the accessors hand out copies.
    /// </summary>
    public sealed class RobotBoard
    {
        public const int Actuators = Constants.mtMax;
        public const int IrTableSize = 50;
        public const uint IrEndCode = uint.MaxValue;
        public const byte IrReceiveNowIndex = 0xFF;
        const int CapturePayload = 4 + 2 * Actuators; // after the tag: 3 masks, 1 unused, 24 pairs

        readonly object gate = new object();
        readonly List<byte> rx = new List<byte>();
        readonly int[] commandCounts = new int[256];
        readonly int[] framesToLose = new int[256];

        RobotData settings = new RobotData();
        readonly MotionSlot[] motions = new MotionSlot[Constants.nIronActMax];
        readonly int[] live = new int[Actuators];
        readonly byte[] captureMasks = new byte[3];
        readonly IrEntry[] ir = new IrEntry[IrTableSize];
        StepData lastSingleStep;
        byte functionByte;
        byte currentMotion = (byte)Constants.Motion.Stop, nextMotion = (byte)Constants.Motion.Stop;

        /// <summary>Simulated battery voltage in 0.01 V (reported in type 2, turned into % in type 7).</summary>
        public int VoltageCentivolts { get; set; } = 1200;
        /// <summary>Simulated attitude in 0.1 degree; the robot stands level.</summary>
        public int Pitch { get; set; }
        public int Roll { get; set; }
        public int Yaw { get; set; }
        /// <summary>What the IR receiver hears now (answer to index 0xFF); IrEndCode means nothing.</summary>
        public uint IrCodeReceiving { get; set; } = 0x00FF30CF;
        /// <summary>The three characters answered for 0x85 sub 0, 1, 2 ("V 1.00").</summary>
        public string FirmwareVersion { get; set; } = "100";

        public RobotBoard()
        {
            for (int i = 0; i < ir.Length; i++) ir[i] = EmptyIr();
            ResetLiveToBasicPose();
        }

        // ------------------------------------------------------------------ input

        /// <summary>Feeds received bytes; returns the reply bytes (empty when nothing is answered).</summary>
        public byte[] Feed(byte[] data, int offset, int count)
        {
            lock (gate)
            {
                for (int i = 0; i < count; i++) rx.Add(data[offset + i]);
                var reply = new List<byte>();
                while (TryTakeFrame(reply)) { }
                return reply.ToArray();
            }
        }

        public byte[] Feed(params byte[] data) { return Feed(data, 0, data.Length); }

        /// <summary>The next count frames of command cmd are lost on the line: the board neither
        /// acts on them nor answers.</summary>
        public void LoseFrames(int cmd, int count) { lock (gate) framesToLose[cmd] = count; }

        /// <summary>Drops an unfinished frame (the host calls this after a pause in the input, like
        /// the program's own 1.5 s receive timeout).</summary>
        public void DiscardPartialFrame() { lock (gate) rx.Clear(); }

        /// <summary>Program-to-robot frame: FF FF ID CMD TAG body CKS, no length byte, so the body
        /// length is known per command. Returns false when more bytes are needed.</summary>
        bool TryTakeFrame(List<byte> reply)
        {
            // Resynchronise on FF FF.
            while (rx.Count >= 2 && !(rx[0] == 0xFF && rx[1] == 0xFF)) rx.RemoveAt(0);
            if (rx.Count == 1 && rx[0] != 0xFF) rx.Clear();
            if (rx.Count < 5) return false;

            // A third FF means the header starts one byte later.
            if (rx[2] == 0xFF) { rx.RemoveAt(0); return true; }

            int len = BodyLength(rx[3]);
            if (len < 0) { rx.RemoveAt(0); return true; }
            if (rx.Count < 5 + len + 1) return false;

            byte sum = 0;
            for (int i = 2; i < 5 + len; i++) sum += rx[i];
            if (Checksum(sum) != rx[5 + len]) { rx.RemoveAt(0); return true; }

            byte id = rx[2], cmd = rx[3], tag = rx[4];
            byte[] body = rx.GetRange(5, len).ToArray();
            rx.RemoveRange(0, 5 + len + 1);
            if (framesToLose[cmd] > 0) { framesToLose[cmd]--; return true; }
            if (id == Constants.nBroadcastID || id == settings.nRobotID)
            {
                commandCounts[cmd]++;
                Handle(cmd, tag, body, reply);
            }
            return true;
        }

        /// <summary>Body bytes after TAG for each command of PROTOCOL.md; -1 for an unknown code.</summary>
        public static int BodyLength(int cmd)
        {
            switch (cmd)
            {
                case (int)Constants.Command.FeedbackRequest: return 1;
                case (int)Constants.Command.MoveActuatorPositionAim: return 3;
                case (int)Constants.Command.MoveActuatorPositionReal: return 3;
                case (int)Constants.Command.SetLED: return 4;
                case (int)Constants.Command.PlayPiezo: return 3;
                case (int)Constants.SendTag.MotionPlay: return 5;
                case (int)Constants.SendTag.SingleStepMove: return 10 + 2 * Actuators;
                case (int)Constants.SendTag.RealTimeSet: return 2;
                case (int)Constants.SendTag.PoseCaptureSet: return 3;
                case (int)Constants.SendTag.FactoryReset: return 0;
                case (int)Constants.SendTag.ZeroPositionSave:
                case (int)Constants.SendTag.FactoryZeroPositionSave:
                case (int)Constants.SendTag.BasicPoseSave: return 2 + 2 * Actuators;
                case (int)Constants.SendTag.BasicSettingSave: return 11;
                case (int)Constants.SendTag.MotionPropertySave: return 11 + 60;
                case (int)Constants.SendTag.MotionStepSave: return 12 + 2 * Actuators;
                case (int)Constants.SendTag.RequestMotionProperty: return 2;
                case (int)Constants.SendTag.RequestMotionStep: return 3;
                case (int)Constants.SendTag.StoreIrRemoteCodeTable: return 12;
                case (int)Constants.SendTag.RequestIrRemoteCodeTable: return 1;
                case (int)Constants.SendTag.RequestFeedbackControllerInfo: return 1;
                default: return -1;
            }
        }

        void Handle(byte cmd, byte tag, byte[] b, List<byte> reply)
        {
            switch (cmd)
            {
                case (int)Constants.Command.FeedbackRequest:
                    Feedback(b[0], tag, reply);
                    break;

                case (int)Constants.Command.MoveActuatorPositionAim:
                    if (b[0] < Actuators) live[b[0]] = DecodeAim(b[1], b[2]);
                    break;

                case (int)Constants.Command.MoveActuatorPositionReal:
                    if (b[0] < Actuators) live[b[0]] = RealToAim(b[0], b[1] | (b[2] << 8));
                    break;

                case (int)Constants.SendTag.MotionPlay:
                    Play(b[0]);
                    Reply(reply, (byte)Constants.Feedback.IronActionCommandAck, tag, MotionPlayPayload());
                    break;

                case (int)Constants.SendTag.SingleStepMove:
                {
                    var s = new StepData();
                    DecodeStep(s, b, 0);
                    lastSingleStep = s;
                    for (int i = 0; i < Actuators; i++) if (s.Move[i]) live[i] = s.Aim[i];
                    Ack(reply, tag);
                    break;
                }

                case (int)Constants.SendTag.RealTimeSet:
                    functionByte = b[1];
                    Ack(reply, tag);
                    break;

                case (int)Constants.SendTag.PoseCaptureSet:
                    Array.Copy(b, captureMasks, 3);
                    Ack(reply, tag);
                    break;

                case (int)Constants.SendTag.FactoryReset:
                    settings = new RobotData();
                    ResetLiveToBasicPose();
                    Ack(reply, tag);
                    break;

                case (int)Constants.SendTag.ZeroPositionSave:
                case (int)Constants.SendTag.FactoryZeroPositionSave:
                    for (int i = 0; i < Actuators; i++)
                    {
                        byte lo = b[2 + 2 * i], hi = b[3 + 2 * i];
                        settings.nActuator_ZeroPosition[i] = lo + ((hi & 3) << 8);
                        settings.bActuator_Direction[i] = (hi & 0x80) == 0;
                        settings.bActuator_Activation[i] = (hi & 0x40) == 0;
                    }
                    Ack(reply, tag);
                    break;

                case (int)Constants.SendTag.BasicSettingSave:
                    settings.nBatteryFullVoltage = b[0];
                    settings.nBatteryLowWarningVoltage = b[1];
                    settings.nMotionSpeedRate = b[2];
                    settings.nBalance_PID_Kp = b[3];
                    settings.nBalance_PID_Ki = b[4];
                    settings.nBalance_PID_Kd = b[5];
                    settings.nAutoRecovery_TriggerAngle = b[6];
                    settings.nAutoRecovery_FrontDownMotion = b[7];
                    settings.nAutoRecovery_RearDownMotion = b[8];
                    settings.FunctionEnable = (RobotData.FunctionEnableByte)(b[9] & 3);
                    if (b[10] <= Constants.nRobotID_Max) settings.nRobotID = b[10];
                    Ack(reply, tag);
                    break;

                case (int)Constants.SendTag.BasicPoseSave:
                    for (int i = 0; i < Actuators; i++)
                        settings.nActuator_BasicPosePosition[i] = DecodeInt16(b[2 + 2 * i], b[3 + 2 * i]);
                    Ack(reply, tag);
                    break;

                case (int)Constants.SendTag.MotionPropertySave:
                    if (b[0] < motions.Length)
                    {
                        var m = motions[b[0]] ?? (motions[b[0]] = new MotionSlot());
                        m.StepCount = b[1]; m.RepeatStart = b[2]; m.RepeatEnd = b[3]; m.AccelRate = b[4];
                        m.AccelCount = b[5]; m.Stiffness = b[6]; m.TorquePreset = b[7]; m.Reserved = b[8];
                        m.NextMotion = b[9]; m.Flags = b[10];
                        Array.Copy(b, 11, m.NameBytes, 0, 60);
                        Ack(reply, tag);
                    }
                    break;

                case (int)Constants.SendTag.MotionStepSave:
                    if (b[0] < motions.Length && b[1] < Constants.nStepSize_Max)
                    {
                        var m = motions[b[0]] ?? (motions[b[0]] = new MotionSlot());
                        DecodeStep(m.Steps[b[1]], b, 2);
                        Ack(reply, tag);
                    }
                    break;

                case (int)Constants.SendTag.RequestMotionProperty:
                    if (b[0] < motions.Length)
                        Reply(reply, (byte)Constants.SendTag.RequestMotionProperty, tag, PropertyPayload(b[0]));
                    break;

                case (int)Constants.SendTag.RequestMotionStep:
                    if (b[0] < motions.Length && b[1] < Constants.nStepSize_Max)
                        Reply(reply, (byte)Constants.SendTag.RequestMotionStep, tag, StepPayload(b[0], b[1]));
                    break;

                case (int)Constants.SendTag.StoreIrRemoteCodeTable:
                {
                    var e = new IrEntry { Code = (uint)(b[1] | b[2] << 8 | b[3] << 16 | b[4] << 24), Motion = b[5], Name = new byte[5] };
                    Array.Copy(b, 7, e.Name, 0, 5);
                    if (b[0] < IrTableSize) ir[b[0]] = e;
                    Reply(reply, (byte)Constants.SendTag.RequestIrRemoteCodeTable, tag, IrPayload(b[0], e));
                    break;
                }

                case (int)Constants.SendTag.RequestIrRemoteCodeTable:
                {
                    IrEntry e;
                    if (b[0] == IrReceiveNowIndex) e = new IrEntry { Code = IrCodeReceiving, Motion = (byte)Constants.Motion.Stop, Name = new byte[5] };
                    else e = b[0] < IrTableSize ? ir[b[0]] : EmptyIr();
                    Reply(reply, (byte)Constants.SendTag.RequestIrRemoteCodeTable, tag, IrPayload(b[0], e));
                    break;
                }

                case (int)Constants.SendTag.RequestFeedbackControllerInfo:
                    if (b[0] < 3 && b[0] < FirmwareVersion.Length)
                        Reply(reply, (byte)Constants.SendTag.RequestFeedbackControllerInfo, tag, new[] { b[0], (byte)FirmwareVersion[b[0]] });
                    break;
            }
        }

        void Feedback(byte type, byte tag, List<byte> reply)
        {
            var p = new List<byte>();
            switch (type)
            {
                case (byte)Constants.Feedback.RobotCurrentStatus:
                    int v = VoltageCentivolts & 0x0FFF;
                    p.Add((byte)v); p.Add((byte)(v >> 8));
                    p.Add(currentMotion); p.Add(nextMotion);
                    AddInt16(p, Pitch); AddInt16(p, Roll); AddInt16(p, Yaw);
                    p.Add(functionByte);
                    break;
                case (byte)Constants.Feedback.RobotZeroPosition:
                    p.Add(0); p.Add(0);
                    for (int i = 0; i < Actuators; i++) AddReal(p, i, settings.nActuator_ZeroPosition[i]);
                    break;
                case (byte)Constants.Feedback.RobotBasicSetting:
                    p.Add(settings.nBatteryFullVoltage); p.Add(settings.nBatteryLowWarningVoltage);
                    p.Add(settings.nMotionSpeedRate);
                    p.Add(settings.nBalance_PID_Kp); p.Add(settings.nBalance_PID_Ki); p.Add(settings.nBalance_PID_Kd);
                    p.Add(settings.nAutoRecovery_TriggerAngle);
                    p.Add(settings.nAutoRecovery_FrontDownMotion); p.Add(settings.nAutoRecovery_RearDownMotion);
                    p.Add((byte)((int)settings.FunctionEnable & 3));
                    p.Add(settings.nRobotID);
                    break;
                case (byte)Constants.Feedback.RobotBasicPose:
                    p.Add(0); p.Add(0);
                    for (int i = 0; i < Actuators; i++) AddInt16(p, settings.nActuator_BasicPosePosition[i]);
                    break;
                case (byte)Constants.Feedback.RobotCurrentPose:
                    p.AddRange(captureMasks); p.Add(0);
                    for (int i = 0; i < Actuators; i++) AddInt16(p, live[i]);
                    break;
                case (byte)Constants.Feedback.IronActionCommandAck:
                    p.AddRange(MotionPlayPayload());
                    break;
                case (byte)Constants.Feedback.RobotCurrentZero:
                    p.AddRange(captureMasks); p.Add(0);
                    for (int i = 0; i < Actuators; i++) AddReal(p, i, AimToReal(i, live[i]));
                    break;
                default:
                    return; // no such reply kind
            }
            Reply(reply, type, tag, p.ToArray());
        }

        // ------------------------------------------------------------------ state changes

        void Play(byte mot)
        {
            currentMotion = mot;
            MotionSlot m = mot < motions.Length ? motions[mot] : null;
            nextMotion = (m != null && m.StepCount > 0) ? m.NextMotion : (byte)Constants.Motion.Stop;
        }

        void ResetLiveToBasicPose()
        {
            for (int i = 0; i < Actuators; i++) live[i] = settings.nActuator_BasicPosePosition[i];
        }

        int RealToAim(int i, int real)
        {
            real = Clamp(real, Constants.nActuatorPositionReal_Min, Constants.nActuatorPositionReal_Max);
            int d = real - settings.nActuator_ZeroPosition[i];
            return Clamp(settings.bActuator_Direction[i] ? d : -d, Constants.nActuatorPositionAim_Min, Constants.nActuatorPositionAim_Max);
        }

        int AimToReal(int i, int aim)
        {
            int real = settings.nActuator_ZeroPosition[i] + (settings.bActuator_Direction[i] ? aim : -aim);
            return Clamp(real, Constants.nActuatorPositionReal_Min, Constants.nActuatorPositionReal_Max);
        }

        /// <summary>Battery percent with the program's own mapping: low warning = 20 %, full = 100 %.</summary>
        int BatteryPercent()
        {
            int max = settings.nBatteryFullVoltage * 10, min = settings.nBatteryLowWarningVoltage * 10;
            if (max <= min) return 0;
            return Clamp((100 - 20) * (VoltageCentivolts - min) / (max - min) + 20, 0, 100);
        }

        // ------------------------------------------------------------------ reply payloads (after the tag)

        byte[] MotionPlayPayload()
        {
            var p = new List<byte> { (byte)BatteryPercent() };
            AddInt16(p, Pitch); AddInt16(p, Roll); AddInt16(p, Yaw);
            p.Add(0);
            p.Add(functionByte);
            return p.ToArray();
        }

        byte[] PropertyPayload(byte mot)
        {
            MotionSlot m = motions[mot] ?? new MotionSlot();
            var p = new List<byte> { mot, m.StepCount, m.RepeatStart, m.RepeatEnd, m.AccelRate, m.AccelCount, m.Stiffness, m.TorquePreset, m.Reserved, m.NextMotion, m.Flags };
            p.AddRange(m.NameBytes);
            return p.ToArray();
        }

        byte[] StepPayload(byte mot, byte stp)
        {
            StepData s = motions[mot] != null ? motions[mot].Steps[stp] : new StepData();
            var p = new List<byte> { mot, stp };
            EncodeStep(p, s);
            return p.ToArray();
        }

        static byte[] IrPayload(byte index, IrEntry e)
        {
            var p = new List<byte> { index, (byte)e.Code, (byte)(e.Code >> 8), (byte)(e.Code >> 16), (byte)(e.Code >> 24), e.Motion, 0 };
            p.AddRange(e.Name ?? new byte[5]);
            return p.ToArray();
        }

        static IrEntry EmptyIr()
        {
            return new IrEntry { Code = IrEndCode, Motion = (byte)Constants.Motion.Stop, Name = new byte[5] };
        }

        /// <summary>Step layout shared by 111, 0x79 and SingleStepMove: move, stop, 4 media, pitch,
        /// roll, 24 aim pairs.</summary>
        static void DecodeStep(StepData s, byte[] b, int o)
        {
            s.MoveTime = b[o]; s.StopTime = b[o + 1];
            s.Image = b[o + 2]; s.Sound = b[o + 3]; s.Led = b[o + 4]; s.Piezo = b[o + 5];
            s.RefPitch = DecodeInt16(b[o + 6], b[o + 7]);
            s.RefRoll = DecodeInt16(b[o + 8], b[o + 9]);
            for (int i = 0; i < Actuators; i++)
            {
                byte lo = b[o + 10 + 2 * i], hi = b[o + 11 + 2 * i];
                s.Aim[i] = DecodeAim(lo, hi);
                s.Torque[i] = (hi & 0x40) != 0;
                s.Move[i] = (hi & 0x20) != 0;
            }
        }

        static void EncodeStep(List<byte> p, StepData s)
        {
            p.Add(s.MoveTime); p.Add(s.StopTime);
            p.Add(s.Image); p.Add(s.Sound); p.Add(s.Led); p.Add(s.Piezo);
            AddInt16(p, s.RefPitch); AddInt16(p, s.RefRoll);
            for (int i = 0; i < Actuators; i++)
            {
                AimBytes(s.Aim[i], s.Torque[i], s.Move[i], out byte lo, out byte hi);
                p.Add(lo); p.Add(hi);
            }
        }

        void AddReal(List<byte> p, int i, int real)
        {
            p.Add((byte)real);
            p.Add((byte)(((real >> 8) & 3) | (settings.bActuator_Direction[i] ? 0 : 0x80) | (settings.bActuator_Activation[i] ? 0 : 0x40)));
        }

        static void AddInt16(List<byte> p, int v)
        {
            Int16Bytes(v, out byte lo, out byte hi);
            p.Add(lo); p.Add(hi);
        }

        // ------------------------------------------------------------------ encodings (MFCP:720-759)

        /// <summary>int16: 15-bit magnitude, high byte bit 7 set when v >= 0.</summary>
        public static void Int16Bytes(int v, out byte lo, out byte hi)
        {
            int mag = v < 0 ? -v : v;
            lo = (byte)mag;
            hi = (byte)(((mag >> 8) & 0x7F) | (v >= 0 ? 0x80 : 0));
        }

        public static int DecodeInt16(byte lo, byte hi)
        {
            int mag = ((hi & 0x7F) << 8) + lo;
            return (hi & 0x80) == 0 ? -mag : mag;
        }

        /// <summary>Aim pair: low byte of |v|, high byte bit 7 = v >= 0, bit 6 torque, bit 5 move,
        /// low bits the rest of |v| (only bit 0 for -511..511).</summary>
        public static void AimBytes(int v, bool torque, bool move, out byte lo, out byte hi)
        {
            int mag = v < 0 ? -v : v;
            lo = (byte)mag;
            hi = (byte)(((mag >> 8) & 0x1F) | (v >= 0 ? 0x80 : 0) | (torque ? 0x40 : 0) | (move ? 0x20 : 0));
        }

        public static int DecodeAim(byte lo, byte hi)
        {
            int mag = ((hi & 0x1F) << 8) + lo;
            return (hi & 0x80) == 0 ? -mag : mag;
        }

        public static byte Checksum(byte sum) { return (byte)(sum + 15); }

        /// <summary>Builds FF FF ID CODE TAG payload CKS; the same shape serves commands (CODE =
        /// command) and replies (CODE = reply type, TAG = payload[0]).</summary>
        public static byte[] Frame(byte id, byte code, byte tag, params byte[] payload)
        {
            var f = new byte[6 + payload.Length];
            f[0] = f[1] = 0xFF;
            f[2] = id; f[3] = code; f[4] = tag;
            Array.Copy(payload, 0, f, 5, payload.Length);
            byte sum = 0;
            for (int i = 2; i < f.Length - 1; i++) sum += f[i];
            f[f.Length - 1] = Checksum(sum);
            return f;
        }

        void Reply(List<byte> reply, byte type, byte tag, byte[] payload)
        {
            reply.AddRange(Frame(settings.nRobotID, type, tag, payload));
        }

        void Ack(List<byte> reply, byte tag)
        {
            Reply(reply, (byte)Constants.Feedback.RobotCommandAck, tag, new byte[0]);
        }

        static int Clamp(int v, int lo, int hi) { return v < lo ? lo : (v > hi ? hi : v); }

        // ------------------------------------------------------------------ state for tests (copies)

        /// <summary>Zero positions, direction/activation, basic settings, basic pose, robot ID.</summary>
        public RobotData Settings
        {
            get
            {
                lock (gate)
                {
                    using (var ms = new MemoryStream())
                    {
                        var f = new BinaryFormatter();
                        f.Serialize(ms, settings);
                        ms.Position = 0;
                        return (RobotData)f.Deserialize(ms);
                    }
                }
            }
        }

        /// <summary>The stored motion, or null if nothing was ever downloaded to that slot.</summary>
        public MotionSlot GetMotion(int index) { lock (gate) return motions[index] == null ? null : motions[index].Clone(); }

        public IrEntry GetIrEntry(int index)
        {
            lock (gate) { var e = ir[index]; e.Name = (byte[])e.Name.Clone(); return e; }
        }

        /// <summary>Live actuator positions (aim units, relative to zero).</summary>
        public int[] LivePositions { get { lock (gate) return (int[])live.Clone(); } }

        /// <summary>Simulates moving a servo by hand (what pose/zero capture then reports).</summary>
        public void SetLivePosition(int id, int aim) { lock (gate) live[id] = aim; }

        public byte[] CaptureMasks { get { lock (gate) return (byte[])captureMasks.Clone(); } }

        /// <summary>Function byte of the last RealTimeSetting, reported in types 2 and 7.</summary>
        public byte FunctionByte { get { lock (gate) return functionByte; } }
        public bool TorqueOn { get { lock (gate) return (functionByte & (int)RobotData.FunctionEnableByte.TotalTorque) != 0; } }

        public byte CurrentMotion { get { lock (gate) return currentMotion; } }
        public StepData LastSingleStep { get { lock (gate) return lastSingleStep == null ? null : lastSingleStep.Clone(); } }

        /// <summary>How many valid frames with this command code were handled.</summary>
        public int CommandCount(int cmd) { lock (gate) return commandCounts[cmd & 0xFF]; }
    }
}
