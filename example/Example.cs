/*
 * Exercises HKDebug's tagged, coloured and shorthand logging, then forwards logs to a request
 * manager that prints them, then sets IsDebug false so nothing further appears.
 */
#:project ../src/HKDebug.csproj
HKDebug.Log("Hello", "b", "Example");
HKDebug.LogGreen("Ready");
HKDebug.Warring("Low health", "Player");
HKDebug.Error("Missing save");
HKDebug.Log("Defaults", "", "");
HKDebug.requestManager = new ConsoleServer();
HKDebug.isSendToServer = true;
HKDebug.LogOrange("Also sent to the server");
HKDebug.IsDebug = false;
HKDebug.Error("Never shown");

class ConsoleServer : IHKRequestManager
{
    public override void reqClientLog(string msg)
    {
        System.Console.WriteLine("server got " + msg);
    }
}
