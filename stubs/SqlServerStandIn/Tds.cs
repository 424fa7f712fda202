// TDS framing and token writing for the SQL Server stand-in (see Program.cs).
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads whole TDS messages (packets joined up to the end-of-message bit).</summary>
class TdsStream
{
    readonly NetworkStream _net;
    public int PacketSize = 4096;
    /// <summary>The last message asked for its session to be reset (a pooled connection taken again).</summary>
    public bool Reset;
    public TdsStream(NetworkStream net) { _net = net; }

    void ReadExact(byte[] buf, int n)
    {
        for (int got = 0; got < n;)
        {
            int r = _net.Read(buf, got, n - got);
            if (r <= 0) throw new EndOfStreamException();
            got += r;
        }
    }

    /// <summary>Returns the message type and its payload; null at end of stream.</summary>
    public (byte type, byte[] data)? ReadMessage()
    {
        var ms = new MemoryStream();
        var head = new byte[8];
        byte type = 0;
        Reset = false;
        try
        {
            while (true)
            {
                ReadExact(head, 8);
                type = head[0];
                if ((head[1] & 0x18) != 0) Reset = true;
                int len = (head[2] << 8) | head[3];
                var body = new byte[len - 8];
                ReadExact(body, body.Length);
                ms.Write(body);
                if ((head[1] & 1) != 0) break;
            }
        }
        catch (EndOfStreamException) { return null; }
        catch (IOException) { return null; }
        return (type, ms.ToArray());
    }

    /// <summary>Sends one message of the given type split into packets of the agreed size.</summary>
    public void Send(byte type, byte[] data)
    {
        int max = PacketSize - 8, pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - pos);
            var pkt = new byte[n + 8];
            pkt[0] = type;
            pkt[1] = (byte)(pos + n >= data.Length ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[6] = id++;
            Buffer.BlockCopy(data, pos, pkt, 8, n);
            _net.Write(pkt);
            pos += n;
        } while (pos < data.Length);
        _net.Flush();
    }
}

/// <summary>Little-endian reader over a message payload.</summary>
class TdsReader
{
    public readonly byte[] B; public int Pos;
    public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool End => Pos >= B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BitConverter.ToUInt16(B, Pos); Pos += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(B, Pos); Pos += 4; return v; }
    public uint U32() { var v = BitConverter.ToUInt32(B, Pos); Pos += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(B, Pos); Pos += 8; return v; }
    public ulong U64() { var v = BitConverter.ToUInt64(B, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(B, Pos, v, 0, n); Pos += n; return v; }
    public string UStr(int chars) { var s = Encoding.Unicode.GetString(B, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => UStr(U8());
    /// <summary>Skips the ALL_HEADERS block that starts SQL batch, RPC and transaction requests.</summary>
    public void SkipAllHeaders() { int total = BitConverter.ToInt32(B, Pos); Pos += total; }
}

/// <summary>Builds a response message: tokens written little-endian.</summary>
class TdsWriter
{
    public readonly MemoryStream Ms = new();
    public void U8(int v) => Ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) => Ms.Write(BitConverter.GetBytes(v));
    public void U32(uint v) => Ms.Write(BitConverter.GetBytes(v));
    public void I64(long v) => Ms.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => Ms.Write(b);
    public void UStr(string s) => Ms.Write(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { U8(s.Length); UStr(s); }
    public void UsVarChar(string s) { U16(s.Length); UStr(s); }
    public byte[] ToArray() => Ms.ToArray();

    /// <summary>A token whose body starts with its USHORT length.</summary>
    public void Token(int token, Action<TdsWriter> body)
    {
        var w = new TdsWriter(); body(w);
        var b = w.ToArray();
        U8(token); U16(b.Length); Bytes(b);
    }

    public void EnvChange(int type, string newV, string oldV) =>
        Token(0xE3, w => { w.U8(type); w.BVarChar(newV); w.BVarChar(oldV); });

    public void EnvChangeBytes(int type, byte[] newV, byte[] oldV) =>
        Token(0xE3, w => { w.U8(type); w.U8(newV.Length); w.Bytes(newV); w.U8(oldV.Length); w.Bytes(oldV); });

    public void Message(bool error, int number, byte state, byte cls, string msg, string proc = "", int line = 1) =>
        Token(error ? 0xAA : 0xAB, w =>
        {
            w.I32(number); w.U8(state); w.U8(cls); w.UsVarChar(msg);
            w.BVarChar("STANDIN"); w.BVarChar(proc); w.I32(line);
        });

    public const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
    public void Done(int token, int status, int curCmd, long rows)
    {
        U8(token); U16(status); U16(curCmd); I64(rows);
    }
}
