/*
 * Prints the remaining count, then the results of a single send, a batch send and an empty-number
 * send, then the count again.
 */
#:project ../src
using VELLENO.SendWS;

Console.WriteLine(WSMessager.GetAvailableQTY("demo", "pw"));
Console.WriteLine(WSMessager.SendSingle("demo", "pw", "13800000001", "Hello"));
Console.WriteLine(WSMessager.SendBatch("demo", "pw", "13800000002,13800000003", "Hello all"));
Console.WriteLine(WSMessager.SendSingle("demo", "pw", "", "Hello"));
Console.WriteLine(WSMessager.GetAvailableQTY("demo", "pw"));
