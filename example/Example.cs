/*
 * Logs formatted messages at three levels, a null message, then disables logging.
 */
#:project ../src/Debugger.csproj

Debugger.Log("Loaded {0} of {1} levels", 3, 5);
Debugger.LogWarning("Low health: {0}", 10);
Debugger.LogError("Missing {0}", "hero.png");
Debugger.Log(null);
Debugger.LogEnable = false;
Debugger.Log("Not printed");
