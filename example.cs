/*
 * Runs LtLog's tagged and level logging, muting through showLog, and the Unix-time helpers.
 */
#:project src/EllevikApiClient.Tools.csproj
LtLog.Info("net", "connected");
LtLog.Info("started");
LtLog.Warning("slow reply");
LtLog.Error("request failed");
LtLog.showLog = false;
LtLog.Info("not shown");
Console.WriteLine(LtLog.ToLocalDateTime(1700000000));
Console.WriteLine(LtLog.CurrentUnix());
