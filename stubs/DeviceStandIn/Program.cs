// Stand-in for the solar charge/load controller on the serial line (not the real device): a
// plain Modbus RTU slave on one end of a virtual serial line, started by stubs/with-device.sh.
//
//   mono DeviceStandIn.exe PORT [UNIT_ID]      (UNIT_ID defaults to 1)
//
// 65536 holding registers in memory. Function 3 (read holding registers) and 16 (write multiple
// registers) are answered, a register count outside the protocol's range with exception code 3;
// any other function gets an exception reply with code 1. Frames for
// another unit id, or with a bad CRC, get no answer. The clock registers 0x9013-0x9015 start at
// the host's current time, packed as TransModel.ReadDeviceDateTime decodes them. Writing 0x5AA5
// to 0x9200 clears the table (0x9200 reads 0 afterwards). Nothing else: what is written is what
// is read back.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using Modbus.Utility;

namespace DeviceStandIn {
    internal static class Program {
        private static readonly ushort[] Registers = new ushort[65536];
        private static byte unitId = 1;

        private static int Main(string[] args) {
            if (args.Length < 1) {
                Console.Error.WriteLine("usage: mono DeviceStandIn.exe PORT [UNIT_ID]");
                return 2;
            }
            if (args.Length > 1) {
                unitId = byte.Parse(args[1]);
            }

            // 时钟寄存器: {分<<8 | 秒, 日<<8 | 时, (年-2000)<<8 | 月}
            DateTime now = DateTime.Now;
            Registers[0x9013] = (ushort) (now.Minute << 8 | now.Second);
            Registers[0x9014] = (ushort) (now.Day << 8 | now.Hour);
            Registers[0x9015] = (ushort) ((now.Year - 2000) << 8 | now.Month);

            using (var port = new SerialPort(args[0])) {
                // A read that times out marks ~20 ms of silence on the line.
                port.ReadTimeout = 20;
                port.Open();
                Console.WriteLine("ready");
                Console.Out.Flush();

                var frame = new List<byte>();
                var buffer = new byte[512];
                while (true) {
                    int n;
                    try {
                        n = port.Read(buffer, 0, buffer.Length);
                    } catch (TimeoutException) {
                        // Silence: a frame of an unknown function ends here; an unfinished frame
                        // of a known function is dropped.
                        if (frame.Count >= 2 && ExpectedLength(frame) == 0) {
                            Answer(port, frame.ToArray());
                        }
                        frame.Clear();
                        continue;
                    }
                    for (int i = 0; i < n; i++) {
                        frame.Add(buffer[i]);
                    }
                    int length;
                    while ((length = ExpectedLength(frame)) > 0 && frame.Count >= length) {
                        Answer(port, frame.GetRange(0, length).ToArray());
                        frame.RemoveRange(0, length);
                    }
                }
            }
        }

        /// <summary>
        /// Length of the request at the head of the buffer: -1 while not yet known, 0 for an
        /// unknown function (delimited by silence).
        /// </summary>
        private static int ExpectedLength(List<byte> frame) {
            if (frame.Count < 2) {
                return -1;
            }
            switch (frame[1]) {
                case 3:
                    return 8;
                case 16:
                    return frame.Count < 7 ? -1 : 9 + frame[6];
                default:
                    return 0;
            }
        }

        private static void Answer(SerialPort port, byte[] request) {
            int length = request.Length;
            if (length < 4 || request[0] != unitId) {
                return;
            }
            byte[] crc = ModbusUtility.CalculateCrc(request.Take(length - 2).ToArray());
            if (crc[0] != request[length - 2] || crc[1] != request[length - 1]) {
                return;
            }

            var reply = new List<byte> {unitId, request[1]};
            int start = request[2] << 8 | request[3];
            int count = request[4] << 8 | request[5];
            byte exceptionCode = 0;
            switch (request[1]) {
                // 寄存器数量超出范围：异常码 3
                case 3 when count < 1 || count > 125:
                case 16 when count < 1 || count > 123:
                    exceptionCode = 3;
                    break;
                case 3:
                    reply.Add((byte) (count * 2));
                    for (int i = 0; i < count; i++) {
                        ushort value = Registers[(start + i) & 0xFFFF];
                        reply.Add((byte) (value >> 8));
                        reply.Add((byte) value);
                    }
                    break;
                case 16:
                    for (int i = 0; i < Math.Min(count, request[6] / 2); i++) {
                        Registers[(start + i) & 0xFFFF] = (ushort) (request[7 + 2 * i] << 8 | request[8 + 2 * i]);
                    }
                    // 清除数据表
                    if (Registers[0x9200] == 0x5AA5) {
                        Registers[0x9200] = 0;
                    }
                    reply.AddRange(new[] {request[2], request[3], request[4], request[5]});
                    break;
                default:
                    exceptionCode = 1;
                    break;
            }
            if (exceptionCode != 0) {
                reply[1] = (byte) (request[1] | 0x80);
                reply.Add(exceptionCode);
            }
            reply.AddRange(ModbusUtility.CalculateCrc(reply.ToArray()));
            port.Write(reply.ToArray(), 0, reply.Count);
        }
    }
}
