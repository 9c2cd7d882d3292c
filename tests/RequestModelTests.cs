/*
 * Builds each request model from its header and body args, then checks the headers it fills and
 * the JSON body it prints. Token-only requests must print no body. Models with both fields and
 * arrays must put the fields first. Header args that already hold Content-Type must make
 * construction throw.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Calrovan.IxbeVan.Network.RequestModels;
using Calrovan.IxbeVan.RequestModels;
using Xunit;

namespace Calrovan.Tests
{
    public class RequestModelTests
    {
        /// <summary>
        /// Any value works; it only has to reappear under x-access-token in the expected headers.
        /// </summary>
        private const string Token = "token-1";

        private static readonly Dictionary<string, string> TokenHeader = new Dictionary<string, string>
        {
            { "x-access-token", Token }
        };

        /// <summary>
        /// Expected for every model here that prints a body, and also for LoadPreferencesModel,
        /// which prints none.
        /// </summary>
        private static readonly Dictionary<string, string> JsonAndTokenHeaders = new Dictionary<string, string>
        {
            { "Content-Type", "application/json" }, { "x-access-token", Token }
        };

        private static void AssertRequest(BaseRequestModel model, Dictionary<string, string> headers, string body)
        {
            Assert.Equal(headers, model.HeadersDictionary);
            // A null expectation demands no body at all, not an empty object. Otherwise both sides
            // are parsed and reserialized, so whitespace and escape spelling may differ, but field
            // order and string-typed values must still match.
            if (body == null) Assert.Null(model.JsonBody);
            else Assert.Equal(JsonNode.Parse(body).ToJsonString(), JsonNode.Parse(model.JsonBody).ToJsonString());
        }

        /// <summary>
        /// Two array elements with different key sets. Values stay strings, so isActive goes out as
        /// the string false, not a boolean.
        /// </summary>
        private static readonly List<Dictionary<string, string>> Placements = new List<Dictionary<string, string>>
        {
            new Dictionary<string, string> { { "_id", "p1" }, { "isActive", "false" } },
            new Dictionary<string, string> { { "_id", "p2" } }
        };

        private const string PlacementsJson = "[{\"_id\":\"p1\",\"isActive\":\"false\"},{\"_id\":\"p2\"}]";

        [Fact]
        public void LogIn_SendsCredentialsWithoutToken()
        {
            // A quote, a backslash and a non-ASCII letter test escaping: the password must parse
            // back from the body unchanged.
            const string password = "pa\"ss\\wörd";
            var model = new LoginModel(new LoginModel.LoginArgsClass("user", password));

            Assert.Equal(new Dictionary<string, string> { { "Content-Type", "application/json" } }, model.HeadersDictionary);
            var body = JsonNode.Parse(model.JsonBody).AsObject();
            // Exactly two fields, so no token or other field slips into the log-in body.
            Assert.Equal(2, body.Count);
            Assert.Equal("user", (string)body["username"]);
            Assert.Equal(password, (string)body["password"]);
        }

        [Fact]
        public void TokenRequests_SendHeadersAndNoBody()
        {
            AssertRequest(new LoadAppsModel(new LoadAppsModel.LoadAppsHeaderArgs(Token)), TokenHeader, null);
            AssertRequest(new LoadAppIDRequest(new LoadAppIDRequest.LoadAppIDHeaderArgs(Token)), TokenHeader, null);
            AssertRequest(new CalrovanSettingsModel(new CalrovanSettingsModel.CalrovanSettingsHeaderArgs(Token)), TokenHeader, null);
            AssertRequest(new CalrovanVersionsModel(new CalrovanVersionsModel.CalrovanVersionsHeaderArgs(Token)), TokenHeader, null);
            // Sends Content-Type although, like the other token-only requests, it prints no body.
            AssertRequest(new LoadPreferencesModel(new LoadPreferencesModel.LoadPreferencesHeaderArgs(Token)), JsonAndTokenHeaders, null);
        }

        [Fact]
        public void AppsAndScenes_SendTheirFields()
        {
            AssertRequest(new LoadScenesModel(new LoadScenesModel.LoadScenesHeaderArgs(Token), new LoadScenesModel.LoadScenesArgsClass("a1")),
                JsonAndTokenHeaders, "{\"appId\":\"a1\"}");
            // The five constructor arguments land in body fields in this order: platformName,
            // appEngine, storeurl, bundle, name.
            AssertRequest(new SetAppsRequest.SetAppsModel(new SetAppsRequest.SetAppsModel.SetAppsHeaderArgs(Token),
                    new SetAppsRequest.SetAppsModel.SetAppsArgsClass("Android", "Unity", "https://store/app", "com.game", "Game")),
                JsonAndTokenHeaders,
                "{\"platformName\":\"Android\",\"appEngine\":\"Unity\",\"storeurl\":\"https://store/app\",\"bundle\":\"com.game\",\"name\":\"Game\"}");
            AssertRequest(new SetScenesModel(new SetScenesModel.SetScenesHeaderArgs(Token), new SetScenesModel.SetScenesArgsClass("a1", "Level 1", "free")),
                JsonAndTokenHeaders, "{\"appId\":\"a1\",\"name\":\"Level 1\",\"marketType\":\"free\"}");
        }

        [Fact]
        public void Placements_SendIdsAndArraysInOrder()
        {
            AssertRequest(new LoadPlacementsModel(new LoadPlacementsModel.LoadPlacementsHeaderArgs(Token),
                    new LoadPlacementsModel.LoadPlacementsArgsClass("a1", "s1")),
                JsonAndTokenHeaders, "{\"appId\":\"a1\",\"sceneId\":\"s1\"}");
            // The scalar pairs come first, then the array under the name given to the list args.
            AssertRequest(new SavePlacementsModel(new SavePlacementsModel.SavePlacementsHeaderArgs(Token),
                    new SavePlacementsModel.SavePlacementsArgsClass("a1", "s1"),
                    new SavePlacementsModel.SavePlacementsArgsListClass("placements", Placements)),
                JsonAndTokenHeaders, "{\"appId\":\"a1\",\"sceneId\":\"s1\",\"placements\":" + PlacementsJson + "}");
            // With list args alone, the body holds the array field and nothing else.
            AssertRequest(new HidePlacementsModel(new HidePlacementsModel.HidePlacementsHeaderArgs(Token),
                    new HidePlacementsModel.HidePlacementsArgsListClass("hidden", Placements)),
                JsonAndTokenHeaders, "{\"hidden\":" + PlacementsJson + "}");
        }

        [Fact]
        public void HeaderArgsCarryingContentType_MakeTheModelThrow()
        {
            var headersArgs = new LoadScenesModel.LoadScenesHeaderArgs(Token);
            // ArgsDictionary is a readonly field, but the dictionary it holds can still be changed
            // after the args are built.
            headersArgs.ArgsDictionary.Add("Content-Type", "text/plain");

            // The same args go to a fields model and a list-only model. Both must fail with
            // exactly ArgumentException, since Assert.Throws does not accept subclasses.
            Assert.Throws<ArgumentException>(() => new LoadScenesModel(headersArgs, new LoadScenesModel.LoadScenesArgsClass("a1")));
            Assert.Throws<ArgumentException>(() => new HidePlacementsModel(headersArgs,
                new HidePlacementsModel.HidePlacementsArgsListClass("hidden", Placements)));
        }
    }
}
