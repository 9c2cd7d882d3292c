using System;
using Calrovan.IxbeVan;
using Calrovan.IxbeVan.Network.RequestModels;
using Calrovan.IxbeVan.Network.ResponseModels;
using UnityEngine;

namespace Calrovan.Example
{
    /// <summary>
    /// Builds the log-in request from the username and password given, reads a log-in reply from
    /// standard input, then plays the engine's part for gifToJpg.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var loginModel = new LoginModel(new LoginModel.LoginArgsClass(args[0], args[1]));
            foreach (var header in loginModel.HeadersDictionary) Console.WriteLine($"{header.Key}: {header.Value}");
            Console.WriteLine(loginModel.JsonBody);

            var reply = new LoginResponseModel(Console.In.ReadToEnd());
            if (reply.LoginToken == null)
                Console.WriteLine($"message: {reply.Message?.str}");
            else
                Console.WriteLine($"loginToken: {reply.LoginToken.str}\nadminToken: {reply.AdminToken?.str}");

            // As the engine does when it loads an old scene.
            var gameObject = new GameObject();
            gameObject.AddComponent<gifToJpg>();
            Console.WriteLine($"gifToJpg still on its GameObject: {gameObject.GetComponent<gifToJpg>() != null}");
        }
    }
}
