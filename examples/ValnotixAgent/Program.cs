/*
 * Sets six agent options through the builder, then prints six config properties and the static
 * Permissions list, so each printed line shows what Build carried over.
 */
using System;
using Android.Content;
using Com.Valnotix.Agent;

namespace ValnotixAgent
{
    // Builds the agent's config through the binding's Builder and prints what the config reads back.
    static class Program
    {
        static void Main()
        {
            // The with* calls chain on the builder, and Build ends the chain because it returns
            // the config that the lines below read.
            ValnotixAgentConfig config = new ValnotixAgentConfig.Builder(new Context())
                .WithAppKey("example-app-key")
                .WithAppChannel("google-play")
                .WithUserInfo("player-1001")
                .WithOpenCrash(true)
                .WithCollectNDKCrash(true)
                .WithOpenEx(false)
                .Build();
            Console.WriteLine("AppKey: " + config.AppKey);
            Console.WriteLine("AppChannel: " + config.AppChannel);
            Console.WriteLine("UserInfo: " + config.UserInfo);
            Console.WriteLine("OpenCrash: " + config.OpenCrash);
            Console.WriteLine("CollectNDKCrash: " + config.CollectNDKCrash);
            Console.WriteLine("OpenEx: " + config.OpenEx);
            // Permissions is read from the class, not from the config instance.
            Console.WriteLine("Permissions: " + string.Join(", ", ValnotixAgentConfig.Permissions));
        }
    }
}
