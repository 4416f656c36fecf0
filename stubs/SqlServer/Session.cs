// Stands in for SQL Server: one client connection. Answers PRELOGIN and LOGIN7, runs SQL batches, RPCs
// (sp_executesql and stored procedures by name) and transaction requests on a MariaDB connection of its own.
using System.Data;
using System.Data.Common;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

sealed class Session
{
    const int SpExecuteSql = 10;
    /// <summary>
    /// Level 5, snapshot, is run as REPEATABLE READ here, while SQL Server has a snapshot isolation
    /// of its own.
    /// </summary>
    static readonly string[] IsolationLevels = { null, "READ UNCOMMITTED", "READ COMMITTED", "REPEATABLE READ", "SERIALIZABLE", "REPEATABLE READ" };

    readonly TcpClient client;
    readonly Stream stream;
    readonly string mariaDb;
    MySqlConnection db;
    int packetSize = 4096;
    long transactionId;
    bool inTransaction;

    public Session(TcpClient client, string mariaDb)
    {
        this.client = client;
        this.mariaDb = mariaDb;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            for (var message = Packets.Read(stream); message != null; message = Packets.Read(stream))
            {
                // PRELOGIN is always answered with encryption not supported, so no TLS follows,
                // unlike SQL Server, which can encrypt the login or the whole connection.
                byte[] response = message.Type == PacketType.PreLogin ? PreLoginResponse() : Handle(message);
                Packets.Write(stream, response, packetSize);
            }
        }
        catch (IOException)
        {
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>VERSION 13.0.4001, ENCRYPTION not supported, INSTOPT, THREADID, MARS off.</summary>
    static byte[] PreLoginResponse() => new byte[]
    {
        0x00, 0, 26, 0, 6,  0x01, 0, 32, 0, 1,  0x02, 0, 33, 0, 1,  0x03, 0, 34, 0, 4,  0x04, 0, 38, 0, 1,  0xFF,
        13, 0, 0x0F, 0xA1, 0, 0,  0x02,  0x00,  0, 0, 0, 0,  0x00,
    };

    byte[] Handle(Message message)
    {
        var w = new TokenWriter();
        if ((message.Status & 0x18) != 0) ResetConnection(w, (message.Status & 0x08) != 0);
        var r = new TdsReader(message.Data);
        try
        {
            switch (message.Type)
            {
                case PacketType.Login7:
                    Login(message.Data, w);
                    break;
                case PacketType.SqlBatch:
                    r.SkipAllHeaders();
                    Execute(r.ReadRest(), new List<(string, object)>(), w, TokenWriter.Done);
                    break;
                case PacketType.Rpc:
                    r.SkipAllHeaders();
                    Rpc(r, w);
                    break;
                case PacketType.TransactionManager:
                    r.SkipAllHeaders();
                    Transaction(r, w);
                    break;
                case PacketType.Attention:
                    w.WriteDone(TokenWriter.Done, TokenWriter.DoneAttention, 0, 0);
                    break;
                default:
                    throw new NotSupportedException($"TDS message type {message.Type}");
            }
        }
        catch (Exception e) when (e is not IOException)
        {
            Console.Error.WriteLine(e.Message);
            // Error numbers are MariaDB's, not SQL Server's, so a client testing for SQL Server
            // numbers such as 2627 will not find them.
            w.Error(e is MySqlException m ? m.Number : 50000, e.Message);
            w.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
        }
        return w.ToArray();
    }

    /// <summary>
    /// Any login succeeds: the user name and password are never checked, unlike SQL Server.
    /// </summary>
    void Login(byte[] data, TokenWriter w)
    {
        int requestedPacketSize = BitConverter.ToInt32(data, 8);
        int databaseOffset = BitConverter.ToUInt16(data, 68), databaseLength = BitConverter.ToUInt16(data, 70);
        string database = Encoding.Unicode.GetString(data, databaseOffset, databaseLength * 2);
        if (database.Length == 0) database = "dbo";

        db = new MySqlConnection(mariaDb);
        db.Open();

        // The database named at login is only reported back; statements run in the database of the
        // MariaDB connection string, where SQL Server switches to it.
        w.EnvChange(1, database, "master");
        w.EnvChange(7, TokenWriter.Collation, Array.Empty<byte>());
        w.LoginAck();
        w.EnvChange(4, requestedPacketSize.ToString(), packetSize.ToString());
        w.WriteDone(TokenWriter.Done, 0, 0, 0);
        // Any requested size is taken, while SQL Server only allows packet sizes from 512 to 32767
        // bytes.
        packetSize = requestedPacketSize; // from the next response on
    }

    /// <summary>A pooled connection taken again: what it left open is rolled back.</summary>
    void ResetConnection(TokenWriter w, bool endTransaction)
    {
        // A reset only rolls back an open transaction; session settings and temporary tables stay,
        // unlike a SQL Server reset, which clears them.
        if (endTransaction && inTransaction)
        {
            Run("ROLLBACK");
            inTransaction = false;
        }
        w.EnvChange(18, Array.Empty<byte>(), Array.Empty<byte>());
    }

    void Rpc(TdsReader r, TokenWriter w)
    {
        ushort nameLength = r.ReadUInt16();
        string procedure = null;
        int procedureId = nameLength == 0xFFFF ? r.ReadUInt16() : 0;
        if (nameLength != 0xFFFF) procedure = r.ReadUnicode(nameLength);
        r.ReadUInt16(); // option flags

        var parameters = new List<(string Name, object Value)>();
        while (r.More && r.Peek() != 0xFF && r.Peek() != 0xFE)
        {
            string name = r.ReadBVarChar();
            r.ReadByte(); // status (output parameters are not sent back)
            parameters.Add((name, r.ReadTypedValue()));
        }

        string sql;
        if (procedureId == SpExecuteSql)
        {
            sql = (string)parameters[0].Value; // then the declarations, then the values
            parameters = parameters.Skip(2).ToList();
        }
        else if (procedure != null)
        {
            for (int i = 0; i < parameters.Count; i++)
                if (parameters[i].Name.Length == 0) parameters[i] = ("@p" + i, parameters[i].Value);
            sql = $"CALL {procedure.Replace("[", "").Replace("]", "")}({string.Join(", ", parameters.Select(p => p.Name))})";
        }
        else throw new NotSupportedException($"RPC procedure id {procedureId}");

        bool ok = Execute(sql, parameters, w, TokenWriter.DoneInProc);
        // The return status is always 0, while SQL Server sends what the procedure returns.
        if (ok) w.ReturnStatus(0);
        w.WriteDone(TokenWriter.DoneProc, ok ? (ushort)0 : TokenWriter.DoneError, 0, 0);
    }

    void Transaction(TdsReader r, TokenWriter w)
    {
        ushort request = r.ReadUInt16();
        switch (request)
        {
            case 5: // begin
                Begin(r.ReadByte(), w);
                break;
            case 7: // commit
            case 8: // rollback
            {
                // The transaction name is read and ignored, so a rollback always ends the whole
                // transaction, where SQL Server would roll back to a savepoint of that name.
                r.ReadBVarChar();
                byte flags = r.ReadByte();
                Run(request == 7 ? "COMMIT" : "ROLLBACK");
                inTransaction = false;
                w.EnvChange(request == 7 ? (byte)9 : (byte)10, Array.Empty<byte>(), BitConverter.GetBytes(transactionId));
                if ((flags & 0x01) != 0) Begin(r.ReadByte(), w);
                break;
            }
            default:
                throw new NotSupportedException($"transaction manager request {request}");
        }
        w.WriteDone(TokenWriter.Done, 0, 0, 0);
    }

    void Begin(byte isolationLevel, TokenWriter w)
    {
        if (isolationLevel > 0 && isolationLevel < IsolationLevels.Length)
            Run("SET TRANSACTION ISOLATION LEVEL " + IsolationLevels[isolationLevel]);
        Run("START TRANSACTION");
        inTransaction = true;
        w.EnvChange(8, BitConverter.GetBytes(++transactionId), Array.Empty<byte>());
    }

    void Run(string sql)
    {
        using var command = new MySqlCommand(sql, Db());
        command.ExecuteNonQuery();
    }

    MySqlConnection Db()
    {
        if (db.State != ConnectionState.Open)
        {
            db.Dispose();
            db = new MySqlConnection(mariaDb);
            db.Open();
            inTransaction = false;
        }
        return db;
    }

    /// <summary>Runs each statement of the batch, writing its result sets and a DONE (or DONEINPROC) with its row
    /// count. Stops at the first error, which is sent as an ERROR token; returns false then.</summary>
    bool Execute(string batch, List<(string Name, object Value)> parameters, TokenWriter w, byte doneToken)
    {
        var statements = SqlRewriter.Rewrite(batch);
        if (statements.Count == 0) w.WriteDone(doneToken, TokenWriter.DoneMore, 0, 0);
        foreach (var statement in statements)
        {
            try
            {
                using var command = new MySqlCommand(statement, Db());
                foreach (var (name, value) in parameters) command.Parameters.AddWithValue(name, value);
                using var reader = command.ExecuteReader();
                bool results = false;
                do
                {
                    if (reader.FieldCount == 0) continue;
                    results = true;
                    var columns = reader.GetColumnSchema().Select(c => ColumnFor((MySqlDbColumn)c, SqlRewriter.HasCount(statement))).ToArray();
                    w.ColMetadata(columns);
                    var values = new object[columns.Length];
                    long rows = 0;
                    for (; reader.Read(); rows++)
                    {
                        reader.GetValues(values);
                        w.Row(columns, values);
                    }
                    w.WriteDone(doneToken, TokenWriter.DoneMore | TokenWriter.DoneCount, TokenWriter.CurCmdSelect, rows);
                } while (reader.NextResult());
                if (!results)
                {
                    int affected = reader.RecordsAffected;
                    w.WriteDone(doneToken, (ushort)(TokenWriter.DoneMore | (affected >= 0 ? TokenWriter.DoneCount : 0)),
                        TokenWriter.CurCmdOther, Math.Max(affected, 0));
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"{e.Message}\n  in: {statement}");
                w.Error(e is MySqlException m ? m.Number : 50000, e.Message);
                w.WriteDone(doneToken, TokenWriter.DoneMore | TokenWriter.DoneError, 0, 0);
                // The batch stops at the first failing statement, whereas SQL Server goes on after
                // most errors.
                return false;
            }
        }
        return true;
    }

    /// <summary>The T-SQL type a MariaDB result column is sent as.</summary>
    static Column ColumnFor(MySqlDbColumn c, bool hasCount)
    {
        int size = c.ColumnSize ?? 0;
        var column = new Column { Name = c.ColumnName ?? "", Nullable = c.AllowDBNull ?? true, Updatable = !string.IsNullOrEmpty(c.BaseTableName) };
        void Set(Kind kind, int bytes = 0) { column.Kind = kind; column.Size = bytes; }
        switch (c.ProviderType)
        {
            case MySqlDbType.Bool: Set(Kind.Bit); break;
            case MySqlDbType.Bit: if (size <= 1) Set(Kind.Bit); else Set(Kind.Int, 8); break;
            case MySqlDbType.Byte: case MySqlDbType.UByte: Set(Kind.Int, 1); break;
            case MySqlDbType.Int16: case MySqlDbType.Year: Set(Kind.Int, 2); break;
            case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: Set(Kind.Int, 4); break;
            // CAST(1 AS bit) was rewritten to CAST(1 AS UNSIGNED), an unsigned int of length 1
            case MySqlDbType.UInt32: if (size == 1) Set(Kind.Bit); else Set(Kind.Int, 8); break;
            // COUNT(..) is BIGINT(21) in MariaDB, int in T-SQL; NEXT VALUE FOR and bigint columns are BIGINT(20)
            case MySqlDbType.Int64: Set(Kind.Int, hasCount && size == 21 ? 4 : 8); break;
            case MySqlDbType.UInt64: Set(Kind.Int, 8); break;
            case MySqlDbType.Float: Set(Kind.Float, 4); break;
            case MySqlDbType.Double: Set(Kind.Float, 8); break;
            case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                Set(Kind.Decimal);
                column.Precision = (byte)Math.Clamp(c.NumericPrecision ?? 18, 1, 38);
                column.Scale = (byte)Math.Min(c.NumericScale ?? 0, column.Precision);
                break;
            case MySqlDbType.DateTime: case MySqlDbType.Timestamp: Set(Kind.DateTime); break;
            case MySqlDbType.Date: case MySqlDbType.Newdate: Set(Kind.Date); break;
            case MySqlDbType.Null: Set(Kind.Int, 4); column.Nullable = true; break;
            case MySqlDbType.TinyBlob: case MySqlDbType.Blob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob:
            case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.Geometry:
                Set(Kind.VarBinary, size > 0 && size <= 8000 ? size : -1);
                break;
            default: // char, varchar, text, enum, json, time: NVARCHAR
                Set(Kind.NVarChar, size > 0 && size <= 4000 ? size * 2 : -1);
                break;
        }
        return column;
    }
}
