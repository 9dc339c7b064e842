/*
 * Decodes each command-line argument as a lock word and prints the six flags LockParameters
 * derives from it.
 */
using System;
using CommonServiceTools;

if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- LOCKWORD [LOCKWORD ...]");
}
foreach (var arg in args)
{
    // int.Parse throws on non-numeric input, which ends the loop early.
    var p = new LockParameters(int.Parse(arg));
    Console.WriteLine($"{arg}: m_LockWCommand={p.m_LockWCommand} m_LockWRef={p.m_LockWRef} m_LockWParams={p.m_LockWParams} " +
        $"m_LockRWParams={p.m_LockRWParams} m_AskLock={p.m_AskLock} m_DisableConsistency={p.m_DisableConsistency}");
}
