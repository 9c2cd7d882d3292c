/*
 * Feeds hand-written dashboard replies to the response models and checks what each one exposes:
 * tokens and account fields under data, the first app matching a name or id, a scene by name,
 * wrapped placement entries and plugin versions. Several tests also pin down what missing input
 * gives: a null field, a model with null fields, a null model, an empty list or a specific
 * exception type.
 */
using System;
using Calrovan.IxbeVan;
using Calrovan.IxbeVan.Network.ResponseModels;
using Xunit;

namespace Calrovan.Tests
{
    public class ResponseModelTests
    {
        /// <summary>
        /// Every apostrophe becomes a double quote, so test values must not contain one.
        /// </summary>
        private static string Json(string singleQuoted) => singleQuoted.Replace('\'', '"');

        [Fact]
        public void LogIn_GivesBothTokens_OrNoneWithTheMessage()
        {
            var reply = new LoginResponseModel(Json("{'data':{'loginToken':'t1','adminToken':'t2'}}"));
            Assert.Equal("t1", reply.LoginToken.str);
            Assert.Equal("t2", reply.AdminToken.str);

            var refused = new LoginResponseModel(Json("{'message':'Wrong password'}"));
            // With no data object the token path stops early and gives null instead of throwing;
            // the message sits at the top level.
            Assert.Null(refused.LoginToken);
            Assert.Equal("Wrong password", refused.Message.str);
        }

        [Fact]
        public void Account_GivesIdCompanyAndName()
        {
            var reply = new LoadPreferencesResponseModel(Json("{'data':{'_id':'u1','companyName':'Studio','name':'Ann'}}"));

            Assert.Equal("u1", reply.ID.str);
            Assert.Equal("Studio", reply.CompanyName.str);
            Assert.Equal("Ann", reply.Name.str);
        }

        [Fact]
        public void Apps_PickTheFirstMatch()
        {
            var apps = Json("{'data':[{'_id':'a1','name':'Game','appState':'active','storeurl':'u1','appToken':'k1'}," +
                            "{'_id':'a2','name':'Game','appState':'sandbox','storeurl':'u2','appToken':'k2'}]}");

            // Both apps are named Game, so the first one in the array, a1, is returned.
            var byName = CheckAppResponseModel.FilterJsonByName(apps, "Game");
            Assert.Equal("a1", byName.AppID.str);
            Assert.Equal("active", byName.CurrentAppState.str);
            Assert.Equal("u1", byName.storeUrl.str);
            Assert.Equal("sandbox", CheckAppResponseModel.FilterJsonById(apps, "a2").CurrentAppState.str);
            // An unknown id still returns a model whose fields are null, unlike the scene lookup
            // below, which returns null itself.
            Assert.Null(CheckAppResponseModel.FilterJsonById(apps, "a3").AppID);
            // The same app list, read by a different model that also exposes appToken.
            Assert.Equal("k2", LoadAppIDResponseModel.FilterJsonById(apps, "a2").AppToken.str);

            var created = new SetAppsResponseModel(Json("{'data':{'_id':'a1','name':'Game','platformName':'Android'}}"));
            Assert.Equal("a1", created.AppID.str);
            Assert.Equal("Game", created.AppName.str);
            Assert.Equal("Android", created.PlatformName.str);
        }

        [Fact]
        public void Scenes_PickByName_OrNull()
        {
            var scenes = Json("{'data':[{'_id':'s1','name':'Menu','appId':'a1','marketType':'free'}," +
                              "{'_id':'s2','name':'Level','appId':'a1','marketType':'paid'}]}");

            var scene = CheckScenesResponseModel.FilterJson(scenes, "Level");
            Assert.Equal("s2", scene.SceneID.str);
            Assert.Equal("a1", scene.AppID.str);
            Assert.Equal("paid", scene.MarketType.str);
            Assert.Null(CheckScenesResponseModel.FilterJson(scenes, "Boss"));

            var created = new SetScenesResponseModel(Json("{'data':{'_id':'s3','name':'Boss','marketType':'free'}}"));
            Assert.Equal("Boss", created.SceneName.str);
            Assert.Equal("s3", created.SceneID.str);
            Assert.Equal("free", created.MarketType.str);
        }

        [Fact]
        public void Placements_WrapEachEntry()
        {
            var reply = new CheckPlacements(Json(
                "{'message':'Found','data':[{'_id':'p1','placementName':'Wall','category':'c','subCategory':'s','isActive':true," +
                "'placementType':'banner','placementRatio':'16x9','w':2,'h':1.5,'z':0},{'placementType':'video'}," +
                "{'placementType':'3d'},{'placementType':'popup'}]}"));

            // Entry 0 carries every field; the others carry only placementType, which is enough to
            // read that one property.
            var first = reply.DataStructList[0];
            Assert.Equal("p1", first.PlacementID.str);
            Assert.Equal("Wall", first.PlacementName.str);
            Assert.Equal("c", first.Category.str);
            Assert.Equal("s", first.SubCategory.str);
            // isActive is a JSON boolean, read through b.
            Assert.True(first.IsActive.b);
            Assert.Equal(PlacementMode.Banner, first.PlacementType);
            // The ratio text 16x9 is split into the two parts of a Vector2.
            Assert.Equal((16f, 9f), (first.PlacementRatio.x, first.PlacementRatio.y));
            var resolution = first.PlacementResolutionProperty;
            // w, h and z are JSON numbers and map to x, y and z in that order.
            Assert.Equal((2f, 1.5f, 0f), (resolution.x, resolution.y, resolution.z));
            Assert.Equal(PlacementMode.Video, reply.DataStructList[1].PlacementType);
            // The type text 3d maps to XRaid.
            Assert.Equal(PlacementMode.XRaid, reply.DataStructList[2].PlacementType);
            // An unrecognised type, popup, throws a plain Exception when it is read, not when the
            // reply is parsed.
            Assert.Throws<Exception>(() => reply.DataStructList[3].PlacementType);
            // Found is not the no-placements message.
            Assert.False(reply.NoPlacements);
        }

        [Fact]
        public void NoPlacements_ForItsMessage_OrNoMessage_AndNoDataGivesAnEmptyList()
        {
            var none = new CheckPlacements(Json("{'message':'No Placements'}"));
            Assert.True(none.NoPlacements);
            Assert.Empty(none.DataStructList);
            // A reply with no message at all also counts as no placements; this JSON needs no
            // quote swapping.
            Assert.True(new CheckPlacements("{}").NoPlacements);

            Assert.Equal("Hidden", new HidePlacementsResponseModel(Json("{'message':'Hidden'}")).Message.str);
        }

        [Fact]
        public void PluginVersions_ListInOrderWithTheirFields()
        {
            var versions = new CalrovanVersions(Json(
                "{'data':{'CalrovanPluginVersions':[{'version':'12','isRelease':true,'isPublic':false,'isSupported':true," +
                "'description':'d','changelog':'c','displayName':'1.2'},{'version':13}]}}")).CalrovanVersionsList;

            Assert.Equal(2, versions.Count);
            var first = versions[0];
            // version is given as the string 12 and read as the number 12.
            Assert.Equal(12, first.Version);
            Assert.True(first.IsRelease);
            Assert.False(first.IsPublic);
            Assert.True(first.IsSupported);
            Assert.Equal("d", first.Description);
            Assert.Equal("c", first.Changelog);
            Assert.Equal("1.2", first.DisplayName);
            // A numeric 13 reads as 0, because a parsed JSON number sets only f and leaves str
            // null.
            Assert.Equal(0, versions[1].Version);
            // Missing flags and texts throw TypeLoadException when read, even though the entry
            // itself was built without error.
            Assert.Throws<TypeLoadException>(() => versions[1].IsRelease);
            Assert.Throws<TypeLoadException>(() => versions[1].DisplayName);
        }

        [Fact]
        public void PluginVersions_MissingOrNullList_Throws()
        {
            Assert.Throws<NullReferenceException>(() => new CalrovanVersions(Json("{'data':{}}")));
            // A JSON null parses to the shared nullJO, whose list is null. Either case throws
            // during construction, not on first read.
            Assert.Throws<NullReferenceException>(() => new CalrovanVersions(Json("{'data':{'CalrovanPluginVersions':null}}")));
        }
    }
}
