// Stand-in for the host's help viewer (cdhelp.exe): it prints the topic it was asked to show.
// The host passes "<host folder>|<topic>".
using System;

static class Program
{
    static void Main(string[] args)
    {
        string request = string.Join(" ", args);
        Console.WriteLine("cdhelp: " + request.Substring(request.IndexOf('|') + 1));
    }
}
