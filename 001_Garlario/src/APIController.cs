/*
 * Serves a local JSON HTTP API over the game state. GetResponse takes a parsed HTTPRequest and
 * routes only GET requests whose path starts with "/api/": it strips that prefix and switches on
 * the rest to pick one private handler for each endpoint. Each handler reads or changes the
 * player, plane, markets, jobs, freelance work, mission or logs through the injected
 * IApplicationController, then returns UTF-8 JSON bytes that GetResponse wraps as the response
 * body. Handlers that take parameters split the raw query string on '&' and '=' and check each
 * value with a regular expression. Changing handlers follow one pattern: change and save the
 * model, record any money movement, then ask the controller to refresh the player, market or plane
 * views.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Garlario
{
    /// <summary>
    /// The only fields are the shared controller and the text encoding. Everything a handler reads
    /// or changes is reached through _appController, so the handlers keep no state of their own
    /// between requests.
    /// </summary>
    public class APIController
    {
        /// <summary>
        /// Set once by the constructor. Every handler uses it to reach the player, the player's
        /// plane, settings, the mission controller and the refresh and finance calls.
        /// </summary>
        private IApplicationController _appController;
        /// <summary>
        /// UTF-8 encoder that every handler uses to turn its JSON string into the byte array given
        /// to the response builder.
        /// </summary>
        private Encoding enc = Encoding.UTF8;


        public APIController(IApplicationController appController) 
        {
            _appController = appController;
        }

        /// <summary>
        /// Builds the complete response bytes for one request. A new builder is made on each call.
        /// The three not-found cases (wrong method, path outside "/api/", unknown endpoint) only
        /// set doNotFound, so the final if is the single place that chooses between a 404 and a
        /// normal response.
        /// </summary>
        public byte[] GetResponse(HTTPRequest req)
        {
            HTTPResponseBuilder builder = new HTTPResponseBuilder();

            // Stays false only when the switch below matches an endpoint. Every other branch sets
            // it to true.
            bool doNotFound = false;
            // Checked before the method test so that StartsWith and Replace below never run on a
            // null path.
            if (req.Path == null)
            {
                return builder.Build404Response();
            }
            // Only GET is routed, including the endpoints that change state such as /jobs/take or
            // /market/good/buy. Their parameters arrive in req.Querystring.
            if(req.Method == "GET")
            {
                if (req.Path.StartsWith("/api/"))
                {
                    // Replace removes every occurrence of "/api/", not only the leading one.
                    // "/api/target/get" becomes "/target/get", and "/api/a/api/b" would become
                    // "/a/b".
                    string strippedPath = req.Path.Replace("/api/", "/");
                    // Set before the switch because every matched endpoint answers with JSON.
                    builder.ContentType = "application/json";
                    // A C# string switch compares exactly and is case-sensitive, so "/Target/get"
                    // is not matched and falls to the default 404.
                    switch (strippedPath)
                    {
                        case "/target/get":
                            builder.ResponseBody = getTargets();
                            break;
                        case "/objective/get":
                            builder.ResponseBody = getObjective();
                            break;
                        case "/aircraft/status":
                            builder.ResponseBody = getAircraftStatus();
                            break;
                        case "/aircraft/jobs/get":
                            builder.ResponseBody = getAircraftJobs();
                            break;
                        case "/aircraft/cargo/get":
                            builder.ResponseBody = getAircraftCargos();
                            break;
                        case "/aircraft/jobs/delete":
                            builder.ResponseBody = deleteAircraftJobs(req.Querystring);
                            break;
                        case "/aircraft/cargo/delete":
                            builder.ResponseBody = deleteAircraftCargos(req.Querystring);
                            break;
                        case "/aircraft/fuel/fill":
                            builder.ResponseBody = fuelUpAircraft(req.Querystring);
                            break;
                        case "/logs/get":
                            builder.ResponseBody = getLogs(req.Querystring);
                            break;
                        case "/logs/clear":
                            builder.ResponseBody = clearLogs();
                            break;
                        case "/logs/get/all":
                            builder.ResponseBody = getAllLogs();
                            break;
                        case "/jobs/get":
                            builder.ResponseBody = getJobs(req.Querystring);
                            break;
                        case "/jobs/take":
                            builder.ResponseBody = takeJob(req.Querystring);
                            break;
                        case "/jobs/info":
                            builder.ResponseBody = getJobInfo(req.Querystring);
                            break;
                        case "/consignes/get":
                            builder.ResponseBody = getConsignes();
                            break;
                        case "/settings/filters/airport":
                            builder.ResponseBody = getAirportFilters();
                            break;
                        case "/wreck/location/get":
                            builder.ResponseBody = getWreckLocation();
                            break;
                        case "/market/compare":
                            builder.ResponseBody = getMarketBenefitGoods(req.Querystring);
                            break;
                        case "/market/good/buy":
                            builder.ResponseBody = buyMarketGoods(req.Querystring);
                            break;
                        case "/market/good/sell":
                            builder.ResponseBody = sellMarketGoods(req.Querystring);
                            break;
                        case "/market/buy":
                            builder.ResponseBody = getMarketBuyGoodsList();
                            break;
                        case "/player/info":
                            builder.ResponseBody = getPlayerInfo();
                            break;
                        case "/player/cash":
                            builder.ResponseBody = getPlayerCash();
                            break;
                        case "/freelance/jobs/get":
                            builder.ResponseBody = getFreelanceJobs();
                            break;
                        case "/freelance/jobs/take":
                            builder.ResponseBody = takeFreelanceJob(req.Querystring);
                            break;
                        case "/freelance/jobs/updated":
                            builder.ResponseBody = getUpdateTime();
                            break;
                        case "/freelance/range/set":
                            builder.ResponseBody = changeFreelanceRange(req.Querystring);
                            break;
                        case "/freelance/job/current":
                            builder.ResponseBody = getCurrentFreelanceJob();
                            break;
                        case "/freelance/jobs/cancel":
                            builder.ResponseBody = cancelCurrentFreelanceJob();
                            break;
                        case "/action/trigger":
                            builder.ResponseBody = triggerActionButton();
                            break;
                        case "/action/available":
                            builder.ResponseBody = triggerActionAvailable();
                            break;
                        // Any other path under "/api/" ends as a 404 rather than an empty JSON
                        // body.
                        default:
                            doNotFound = true;
                            break;
                    }
                }
                else
                {
                    doNotFound = true;
                }
            }
            else
            {
                doNotFound = true;
            }

            // Single exit point. BuildResponse uses the body and content type set by the matched
            // case.
            if (doNotFound)
            {
                return builder.Build404Response();
            }
            else
            {
                return builder.BuildResponse();
            }
        }

        /// <summary>
        /// Cash is written as a bare number, while Xp and Rank are quoted strings. Xp shows
        /// progress as "current/next". For example, Xp 350 with GetNextRankXp returning 500 for the
        /// current rank gives "Xp":"350/500". The rank enum is sent as its integer value. With no
        /// player loaded the body is an empty object.
        /// </summary>
        private byte[] getPlayerInfo()
        {
            if (_appController.GetPlayer() != null)
            {
                // The rank enum is cast to int because GetNextRankXp takes the numeric rank.
                int nextRank = GameBalance.GetNextRankXp((int)_appController.GetPlayer().Rank);
                string xp = _appController.GetPlayer().Xp.ToString() + "/" + nextRank.ToString();

                return enc.GetBytes("{\"Cash\":" + _appController.GetPlayer().Cash.ToString() + ",\"Xp\":\"" + xp + "\",\"Rank\":\"" + ((int)_appController.GetPlayer().Rank).ToString()+ "\"}");
            }
            else
                return enc.GetBytes("{}");
        }

        /// <summary>
        /// Uses the lowercase key "cash", while /player/info uses "Cash". A client reading both
        /// must expect the two spellings.
        /// </summary>
        private byte[] getPlayerCash()
        {
            if (_appController.GetPlayer() != null)
            {
                return enc.GetBytes("{\"cash\":" + _appController.GetPlayer().Cash.ToString() + "}");
            }
            else
                return enc.GetBytes("{}");
        }

        /// <summary>
        /// Lists what the market at the player's current airport will buy. The player's location is
        /// resolved to an Airport using the MSFS2024 setting, and LoadMarket is called before
        /// BuyGoods is read. An empty array is returned when there is no player or the location
        /// does not resolve to an airport.
        /// </summary>
        private byte[] getMarketBuyGoodsList()
        {
            if (_appController.GetPlayer() != null)
            {
                Airport a = Airport.GetAirport(_appController.GetPlayer().Location, _appController.GetSettings().IsMSFS2024);
                if (a != null)
                {
                    Market market = a.GetMarket();
                    market.LoadMarket();

                    return enc.GetBytes(JsonConvert.SerializeObject(market.BuyGoods));
                }
            }
            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Sells one cargo (query "id") from the player's plane to the local market. The cargo must
        /// belong to the player's plane, and the market must have a BuyGoods line for the same
        /// Good.Id. If the market's demand covers the whole cargo, the cargo is removed. Otherwise
        /// only the demanded amount is sold and the rest stays aboard. Answers success, a
        /// "wrongaircraft" reason, or "[]" when the id is missing, there is no player or plane, no
        /// airport, or no matching good.
        /// </summary>
        private byte[] sellMarketGoods(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            // -1 means "no id given". The regex accepts only digits, so a parsed id can never be
            // negative and cannot be confused with this value.
            int id = -1;

            foreach (string param in splittedQuerystring)
            {
                // The loop does not stop at the first match, so a repeated key overrides the
                // earlier one. "id=3&id=7" leaves id at 7.
                string[] splittedParam = param.Split('=');
                if (splittedParam[0] == "id")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        id = int.Parse(splittedParam[1]);
                    }
                }
            }

            if (id != -1 && _appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
            {
                // The cargo is built from the id alone. Only its Planeid is compared with the
                // player's plane to decide whether this plane may sell it.
                Cargo cargo = new Cargo(id);
                if (cargo.Planeid == _appController.GetPlayer().Plane.Id)
                {
                    Airport a = Airport.GetAirport(_appController.GetPlayer().Location, _appController.GetSettings().IsMSFS2024);
                    if (a != null)
                    {
                        Market market = a.GetMarket();
                        market.LoadMarket();
                        // Goods are matched on Good.Id, the kind of good, not on the market line's
                        // own Id. The method returns on the first matching line.
                        foreach (MarketGood marketGood in market.BuyGoods)
                        {
                            if (marketGood.Good.Id == cargo.Good.Id)
                            {
                                // Full-sale branch: the market can absorb every unit, so the whole
                                // cargo leaves the plane and the plane is saved before cash is
                                // credited.
                                if (cargo.Quantity <= marketGood.Quantity)
                                {
                                    _appController.GetPlayer().Plane.RemoveCargo(cargo);
                                    _appController.GetPlayer().Plane.Save();

                                    // Convert.ToInt32 turns the sale value into whole cash. When
                                    // the product is fractional it rounds to the nearest integer,
                                    // with halves going to the even number.
                                    _appController.GetPlayer().Cash += Convert.ToInt32(cargo.Quantity * marketGood.UnitPrice);
                                    // Called after Cash is updated, so the balance passed in is
                                    // the balance after the sale. The amount goes in the first
                                    // money slot here, while buyMarketGoods puts its cost in the
                                    // second.
                                    _appController.AddFinanceLine("Selling goods: " + marketGood.Good.Name, Convert.ToInt32(cargo.Quantity * marketGood.UnitPrice), 0, EFinanceType.Market, ESourceType.Local, _appController.GetPlayer().Cash, true);
                                    _appController.RefreshPlayer(false);
                                    _appController.RefreshGoodMarket();
                                    // The flag passed to SellCargo is true when the cargo was sold
                                    // entirely and false in the partial branch below.
                                    _appController.SellCargo(cargo, true);
                                }
                                else
                                {
                                    // Partial sale: only the market's quantity is sold. A cargo of
                                    // 120 units against a demand of 100 at unit price 3.5 keeps 20
                                    // units, its weight becomes round(20 × Unitweight), and cash
                                    // rises by 350.
                                    cargo.Quantity = cargo.Quantity - marketGood.Quantity;
                                    cargo.Totalweight = (int)Math.Round(cargo.Quantity * cargo.Good.Unitweight);
                                    cargo.Save();

                                    _appController.GetPlayer().Cash += Convert.ToInt32(marketGood.Quantity * marketGood.UnitPrice);
                                    _appController.AddFinanceLine("Selling goods: " + marketGood.Good.Name, Convert.ToInt32(marketGood.Quantity * marketGood.UnitPrice), 0, EFinanceType.Market, ESourceType.Local, _appController.GetPlayer().Cash, true);
                                    _appController.RefreshPlayer(false);
                                    _appController.RefreshGoodMarket();
                                    _appController.SellCargo(cargo, false);
                                }
                                // Success is returned after the first matching market line, so one
                                // call never sells against more than one line.
                                return enc.GetBytes("{\"success\":true}");
                            }
                        }
                    }
                }
                else
                {
                    // The cargo exists but is linked to a different plane than the player's
                    // current one.
                    return enc.GetBytes("{\"success\":false, \"reason\":\"wrongaircraft\"}");
                }
            }
            // Every other failure returns an empty array, including a valid cargo whose good the
            // local market does not buy.
            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Buys goods from the local market onto the player's plane. "id" is the MarketGood.Id of a
        /// SellGoods line, and "qty" is the requested amount. The amount is capped at the market's
        /// stock. Cash and then payload are checked before anything changes. On success the market
        /// stock drops, a new cargo is attached and saved with the plane, cash is deducted and
        /// logged, and the market line is either removed or saved.
        /// </summary>
        private byte[] buyMarketGoods(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            int id = -1;
            // Both values start at -1, and the purchase is attempted only when both were supplied
            // as digit strings. "qty=0" passes the regex and goes through with zero cost and zero
            // weight.
            int quantity = -1;

            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');
                if (splittedParam[0] == "id")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        id = int.Parse(splittedParam[1]);
                    }
                }
                if (splittedParam[0] == "qty")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        quantity = int.Parse(splittedParam[1]);
                    }
                }
            }

            if (id != -1 && quantity != -1 && _appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
            {
                Airport a = Airport.GetAirport(_appController.GetPlayer().Location, _appController.GetSettings().IsMSFS2024);
                if (a != null)
                {
                    Market market = a.GetMarket();
                    market.LoadMarket();
                    // Matching uses the market line's own Id here, unlike the Good.Id match in the
                    // sell handler.
                    foreach (MarketGood marketGood in market.SellGoods)
                    {
                        if (marketGood.Id == id)
                        {
                            // Asking for more than the stock buys the whole stock. A request for
                            // 50 against a stock of 30 continues with quantity 30, and the cash
                            // and weight checks use 30.
                            if (marketGood.Quantity < quantity)
                            {
                                quantity = marketGood.Quantity;
                            }

                            // Uses >=, so having exactly the price is enough. The unrounded
                            // product is compared, while the amount deducted below goes through
                            // Convert.ToInt32.
                            if (_appController.GetPlayer().Cash >= (quantity * marketGood.UnitPrice))
                            {
                                Cargo cargo = new Cargo(marketGood);
                                cargo.Quantity = quantity;
                                // Weight is rounded to whole units. For example, 30 units with
                                // Unitweight 2.4 give 72.
                                cargo.Totalweight = (int)Math.Round(quantity * marketGood.Good.Unitweight);

                                // Checked before any change, so a "payload" failure leaves the
                                // market stock, the plane and the cash untouched.
                                if (_appController.GetPlayer().Plane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024) >= cargo.Totalweight)
                                {
                                    // The stock is reduced in memory first. It is persisted
                                    // further down through Remove or Save, depending on whether
                                    // any units remain.
                                    marketGood.Quantity -= quantity;

                                    // Linking the cargo to this plane is what later lets
                                    // /market/good/sell and the cargo lists recognise it as the
                                    // player's.
                                    cargo.Planeid = _appController.GetPlayer().Plane.Id;

                                    _appController.GetPlayer().Plane.AddCargo(cargo);
                                    _appController.GetPlayer().Plane.Save();

                                    // Cash is deducted only after the plane with its new cargo has
                                    // been saved.
                                    _appController.GetPlayer().Cash -= Convert.ToInt32(quantity * marketGood.UnitPrice);
                                    _appController.AddFinanceLine("Buying goods: " + marketGood.Good.Name, 0, Convert.ToInt32(quantity * marketGood.UnitPrice), EFinanceType.Market, ESourceType.Local, _appController.GetPlayer().Cash, true);
                                    _appController.RefreshPlayer(false);

                                    // A line sold down to zero is removed rather than saved with
                                    // quantity 0.
                                    if (marketGood.Quantity == 0)
                                    {
                                        marketGood.Remove();
                                    }
                                    else
                                    {
                                        marketGood.Save();
                                    }

                                    _appController.RefreshGoodMarket();
                                    _appController.BuyCargo(cargo);

                                    // After success, the market view is refreshed first, then
                                    // BuyCargo is notified with the new cargo.
                                    return enc.GetBytes("{\"success\":true}");
                                }
                                else
                                    return enc.GetBytes("{\"success\":false, \"reason\":\"payload\"}");
                            }
                            else
                                return enc.GetBytes("{\"success\":false, \"reason\":\"cash\"}");
                        }
                    }
                }
            }
            return enc.GetBytes("[]");
        }


        /// <summary>
        /// Compares the player's current market with the market at the airport given by "icao". For
        /// every good the player can buy here that the other airport buys for more, the entry gets
        /// Benefit set to the price gap and Quantity capped at the other airport's demand. Buying
        /// at 10 here, selling at 14 there, with stock 80 and demand 50, gives Benefit 4 and
        /// Quantity 50. Only the first valid "icao" parameter is used, because the method returns
        /// from inside the loop.
        /// </summary>
        private byte[] getMarketBenefitGoods(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach(string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');
                if(splittedParam[0] == "icao")
                {
                    // \w matches letters, digits and underscore, so codes made of those characters
                    // pass. Anything else is skipped and leads to the empty array.
                    if(System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\w+$").Success)
                    {
                        if(_appController.GetPlayer()!= null)
                        {
                            Airport playerAirport = Airport.GetAirport(_appController.GetPlayer().Location, _appController.GetSettings().IsMSFS2024);
                            if (playerAirport != null)
                            {
                                Airport airport = Airport.GetAirport(splittedParam[1], _appController.GetSettings().IsMSFS2024);
                                if (airport != null)
                                {
                                    List<MarketGood> goods = new List<MarketGood>();
                                    Market playerMarket = playerAirport.GetMarket();
                                    Market market = airport.GetMarket();
                                    // Both markets are loaded before the comparison, because it
                                    // reads BuyGoods on the other side and SellGoods on the
                                    // player's side.
                                    playerMarket.LoadMarket();
                                    market.LoadMarket();

                                    // Every pair of lines is compared, so one player line can
                                    // match several lines at the other airport that share its
                                    // Good.Id.
                                    foreach(MarketGood otherMarketGood in market.BuyGoods)
                                    {
                                        foreach(MarketGood playerMarketGood in playerMarket.SellGoods)
                                        {
                                            if(otherMarketGood.Good.Id == playerMarketGood.Good.Id)
                                            {
                                                if(otherMarketGood.UnitPrice > playerMarketGood.UnitPrice)
                                                {
                                                    // Benefit and Quantity are written onto the loaded
                                                    // player market line itself, not onto a separate
                                                    // result object.
                                                    playerMarketGood.Benefit = otherMarketGood.UnitPrice - playerMarketGood.UnitPrice;
                                                    if(playerMarketGood.Quantity > otherMarketGood.Quantity)
                                                    {
                                                        playerMarketGood.Quantity = otherMarketGood.Quantity;
                                                    }

                                                    // The JSON round trip stores an independent copy.
                                                    // The values in the result list are fixed as they
                                                    // were at this match, even if the same player line
                                                    // is changed again by a later pair.
                                                    goods.Add(JsonConvert.DeserializeObject<MarketGood>(JsonConvert.SerializeObject(playerMarketGood)));
                                                }
                                            }
                                        }
                                    }
                                    return enc.GetBytes(JsonConvert.SerializeObject(goods));
                                }
                            }
                        }
                    }
                }
            }

            return enc.GetBytes("[]");
        }


        /// <summary>
        /// The location is returned only while a wreck exists and its Status is false. In every
        /// other case the body is an empty object.
        /// </summary>
        private byte[] getWreckLocation()
        {
            if (_appController.GetWreck() != null)
            {
                if (!_appController.GetWreck().Status)
                {
                    return enc.GetBytes(JsonConvert.SerializeObject(_appController.GetWreck().Location));
                }
            }
            return enc.GetBytes("{}");
        }

        /// <summary>
        /// Booleans are sent as 0 or 1 through Convert.ToInt32 and the runway filter as its enum
        /// integer. For example, light on, ILS off, fuel on and a FilterType of 2 give
        /// {"light":1,"ils":0,"fuel":1,"runway":2}. The doubled braces in the interpolated string
        /// produce the literal JSON braces.
        /// </summary>
        private byte[] getAirportFilters()
        {
            Settings s = _appController.GetSettings();
            return enc.GetBytes($"{{\"light\":{Convert.ToInt32(s.FilterLight)},\"ils\":{Convert.ToInt32(s.FilterILS)},\"fuel\":{Convert.ToInt32(s.FilterFuel)},\"runway\":{(int)s.FilterType}}}");
        }

        /// <summary>
        /// The first "id" made only of digits is loaded as a Job and serialized as the Job
        /// constructor leaves it. Without such a parameter the body is an empty array.
        /// </summary>
        private byte[] getJobInfo(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');
                if (splittedParam[0] == "id")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        Job job = new Job(int.Parse(splittedParam[1]));
                        return enc.GetBytes(JsonConvert.SerializeObject(job));
                    }
                }
            }
            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Every valid "id" parameter removes that cargo from the player's plane, so one call can
        /// remove several. When the player's plane is also the controller's current plane, the
        /// cargo and job panels are refreshed after each removal. The answer is an empty array
        /// whatever happened.
        /// </summary>
        private byte[] deleteAircraftCargos(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');

                if (splittedParam[0] == "id")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        if (_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
                        {
                            _appController.GetPlayer().Plane.RemoveCargo(new Cargo(int.Parse(splittedParam[1])));
                            if (_appController.GetCurrentPlane() != null)
                            {
                                if (_appController.GetPlayer().Plane.Id == _appController.GetCurrentPlane().Id)
                                {
                                    _appController.RefreshAllCargoAndJobPanels(_appController.GetPlayer().Plane);
                                }
                            }
                        }
                    }
                }
            }
            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Removes jobs from the player's plane, one for each valid "id". When the player's plane
        /// is the controller's current plane, removal goes through RemoveJobFromPlane. Otherwise
        /// RemoveJob is called on the plane model directly. The answer is always an empty array.
        /// </summary>
        private byte[] deleteAircraftJobs(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');

                // Requiring exactly two parts skips parameters that have no '=' or more than one.
                if (splittedParam.Count() == 2 && splittedParam[0] == "id")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        if (_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
                        {
                            if (_appController.GetCurrentPlane() != null)
                            {
                                if (_appController.GetPlayer().Plane.Id == _appController.GetCurrentPlane().Id)
                                {
                                    _appController.RemoveJobFromPlane(int.Parse(splittedParam[1]), true);
                                    // Skips the direct RemoveJob below, so a job removed through
                                    // the controller is not removed a second time.
                                    continue;
                                }
                            }

                            _appController.GetPlayer().Plane.RemoveJob(int.Parse(splittedParam[1]));
                        }
                    }
                }
            }
            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Serializes the player's plane cargo list, or an empty array when there is no player or
        /// plane.
        /// </summary>
        private byte[] getAircraftCargos()
        {
            if (_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
            {
                return enc.GetBytes(JsonConvert.SerializeObject(_appController.GetPlayer().Plane.GetCargos()));
            }
            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Serializes the job list of the player's plane, or an empty array when there is no player
        /// or plane.
        /// </summary>
        private byte[] getAircraftJobs()
        {
            if (_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
            {
                return enc.GetBytes(JsonConvert.SerializeObject(_appController.GetPlayer().Plane.GetJobs()));
            }
            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Merges the flight constraints of every job and cargo on the player's plane into one
        /// name-to-display-value map. Each key is added once, with a fixed display value, except
        /// Delay, which keeps the smallest remaining time. Jobs are read before cargos. This order
        /// matters because job Delay values are whole numbers parsed with int.Parse, while cargo
        /// values can be fractional minutes and are parsed with double.Parse. The cargo pass has no
        /// Pressure case, so Pressure comes only from jobs. With no constraints the result is an
        /// empty JSON object.
        /// </summary>
        private byte[] getConsignes()
        {
            if (_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
            {

                Dictionary<string, string> dict = new Dictionary<string, string>();

                foreach(Job job in _appController.GetPlayer().Plane.GetJobs())
                {
                    foreach(EConsigne consigne in job.Consignes)
                    {
                        switch (consigne)
                        {
                            case EConsigne.AltMax:
                                if(!dict.ContainsKey("AltMax"))
                                    dict.Add("AltMax", "1000");
                                break;
                            case EConsigne.Bank:
                                if (!dict.ContainsKey("Bank"))
                                    dict.Add("Bank", "31°");
                                break;
                            case EConsigne.Soft:
                                if (!dict.ContainsKey("Soft"))
                                    dict.Add("Soft", "-200");
                                break;
                            case EConsigne.Night:
                                if (!dict.ContainsKey("Night"))
                                    dict.Add("Night", "Night");
                                break;
                            case EConsigne.Delay:
                                // For jobs, Delay is AllowedFlightTime. With two jobs allowing 90
                                // and 60, the map ends with "60".
                                if (!dict.ContainsKey("Delay"))
                                    dict.Add("Delay", job.AllowedFlightTime.ToString());
                                else
                                {
                                    if(job.AllowedFlightTime < int.Parse(dict["Delay"]))
                                    {
                                        dict["Delay"] = job.AllowedFlightTime.ToString();
                                    }
                                }
                                break;
                            case EConsigne.Pressure:
                                if (!dict.ContainsKey("Pressure"))
                                    dict.Add("Pressure", "500");
                                break;
                        }
                    }
                }
                foreach (Cargo cargo in _appController.GetPlayer().Plane.GetCargos())
                {
                    switch (cargo.Consigne)
                    {
                        case EConsigne.AltMax:
                            if (!dict.ContainsKey("AltMax"))
                                dict.Add("AltMax", "1000");
                            break;
                        case EConsigne.Bank:
                            if (!dict.ContainsKey("Bank"))
                                dict.Add("Bank", "31°");
                            break;
                        case EConsigne.Soft:
                            if (!dict.ContainsKey("Soft"))
                                dict.Add("Soft", "-200");
                            break;
                        case EConsigne.Night:
                            if (!dict.ContainsKey("Night"))
                                dict.Add("Night", "Night");
                            break;
                        case EConsigne.Delay:
                            // For cargos, Delay is the minutes left until Expirationdate and can
                            // be fractional, for example 45.5. An expired cargo gives a negative
                            // value, which then becomes the minimum.
                            if (!dict.ContainsKey("Delay"))
                                dict.Add("Delay", cargo.Expirationdate.Subtract(DateTime.Now).TotalMinutes.ToString());
                            else
                            {
                                if (cargo.Expirationdate.Subtract(DateTime.Now).TotalMinutes < double.Parse(dict["Delay"]))
                                {
                                    dict["Delay"] = cargo.Expirationdate.Subtract(DateTime.Now).TotalMinutes.ToString();
                                }
                            }
                            break;
                    }
                }

                return enc.GetBytes(JsonConvert.SerializeObject(dict));
            }
            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Serializes the mission's NextObjective, or returns an empty array when there is no
        /// mission controller or no mission.
        /// </summary>
        private byte[] getObjective()
        {
            if (_appController.GetMissionController() != null && _appController.GetMissionController().Mission != null)
            {
                return enc.GetBytes(JsonConvert.SerializeObject(_appController.GetMissionController().Mission.NextObjective));
            }
            return enc.GetBytes("[]");
        }


        /// <summary>
        /// Clears the briefing log through the controller. Success is sent as the string "true",
        /// not a JSON boolean.
        /// </summary>
        private byte[] clearLogs()
        {
            _appController.ClearBriefingLogs();
            return enc.GetBytes("{\"success\":\"true\"}");
        }

        /// <summary>
        /// Returns the briefing log from the position given by "start", which is parsed as a long.
        /// The first valid "start" ends the loop. Without one, the body is an empty array.
        /// </summary>
        private byte[] getLogs(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');

                if (splittedParam[0] == "start")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        return enc.GetBytes(JsonConvert.SerializeObject(_appController.GetBriefingLogs(long.Parse(splittedParam[1]))));
                    }
                }
            }

            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Searches for jobs available to the player's plane, using filters read from the query
        /// string. Absent or invalid filters keep the defaults set below.
        /// </summary>
        private byte[] getJobs(string querystring)
        {
            //default param values
            if(_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
            {
                ERunwayType runway = ERunwayType.Soft;
                bool light = false;
                bool fuel = false;
                bool ils = false;
                bool atc = false;

                string[] splittedQuerystring = querystring.Split('&');
                foreach (string param in splittedQuerystring)
                {
                    string[] splittedParam = param.Split('=');

                    if(splittedParam[0] == "runway")
                    {
                        // Only the runway values 0, 1, 2 and 4 are accepted before casting to
                        // ERunwayType. Any other value keeps ERunwayType.Soft.
                        if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^[0124]$").Success)
                        {
                            runway = (ERunwayType)int.Parse(splittedParam[1]);
                        }
                    }
                    if (splittedParam[0] == "fuel")
                    {
                        if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^[01]$").Success)
                        {
                            // Only "0" or "1" pass the regex, so any other value leaves the flag
                            // at its default of false. The same rule applies to atc, light and ils
                            // below.
                            fuel = splittedParam[1] == "1" ? true : false;
                        }
                    }
                    if (splittedParam[0] == "atc")
                    {
                        if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^[01]$").Success)
                        {
                            atc = splittedParam[1] == "1" ? true : false;
                        }
                    }
                    if (splittedParam[0] == "light")
                    {
                        if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^[01]$").Success)
                        {
                            light = splittedParam[1] == "1" ? true : false;
                        }
                    }
                    if (splittedParam[0] == "ils")
                    {
                        if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^[01]$").Success)
                        {
                            ils = splittedParam[1] == "1" ? true : false;
                        }
                    }
                }

                // The 0 and 7000 arguments are fixed here, not read from the request. Reading
                // .Result blocks this request until the job search task completes, then the list
                // is serialized.
                return enc.GetBytes(JsonConvert.SerializeObject( TinyJob.GetJobs(_appController.GetPlayer().Plane, _appController.GetPlayer(), _appController.GetSettings().IsMSFS2024, 0, 7000, runway, ils, light, fuel, atc).Result));
            }
            else
            {
                return enc.GetBytes("[]");
            }
        }

        /// <summary>
        /// Tries each "id" parameter made of lowercase hex digits and hyphens in turn. An exception
        /// thrown by TakeFreelanceJob is swallowed and the next parameter is tried. The first
        /// success answers "true". If none succeeds, or no parameter qualifies, the answer is
        /// "false".
        /// </summary>
        private byte[] takeFreelanceJob(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');

                if (splittedParam[0] == "id")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^[a-f0-9-]+$").Success)
                    {
                        try
                        {
                            _appController.TakeFreelanceJob(splittedParam[1]);

                            return enc.GetBytes("{\"success\":\"true\"}");
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
            }

            return enc.GetBytes("{\"success\":\"false\"}");

        }

        /// <summary>
        /// Answers in one of four shapes: an array of TinyJob when offers exist, an empty array
        /// when freelance is available and SimConnect is connected but nothing has been offered,
        /// {"status":"disconnected"} when SimConnect is not connected, and {"status":"unavailable"}
        /// otherwise. A client must check whether it received an array or an object.
        /// </summary>
        private byte[] getFreelanceJobs()
        {
            var jobs = _appController.GetFreelanceJobs();

            // Each offer is wrapped in TinyJob before serialization, rather than serializing the
            // controller's job objects directly.
            if(jobs.Count > 0)
            {
                var tinyJobs = new List<TinyJob>();
                foreach(var j in jobs)
                {
                    tinyJobs.Add(new TinyJob(j));
                }
                return enc.GetBytes(JsonConvert.SerializeObject(tinyJobs));
            }
            else
            {
                if (_appController.IsFreelanceAvailable())
                {
                    if (_appController.SimconnectConnected)
                    {
                        return enc.GetBytes("[]");
                    }
                    else
                        return enc.GetBytes("{\"status\":\"disconnected\"}");
                }
                else
                    return enc.GetBytes("{\"status\":\"unavailable\"}");
            }
        }

        /// <summary>
        /// Sends the value from GetFreelanceGenerationTime as a quoted string, in whatever form its
        /// ToString produces.
        /// </summary>
        private byte[] getUpdateTime()
        {
            return enc.GetBytes($"{{\"Time\":\"{_appController.GetFreelanceGenerationTime().ToString()}\"}}");
        }

        /// <summary>
        /// Every "range" parameter made only of digits is passed to ChangeFreelanceRange in order,
        /// so with duplicates the last call sets the final range. The answer is an empty array
        /// whatever happened.
        /// </summary>
        private byte[] changeFreelanceRange(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');

                if (splittedParam[0] == "range")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        _appController.ChangeFreelanceRange(int.Parse(splittedParam[1]));
                    }
                }
            }

            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Returns an empty object when no freelance job is active, otherwise that job wrapped as a
        /// TinyJob.
        /// </summary>
        private byte[] getCurrentFreelanceJob()
        {
            var job = _appController.GetFreelanceJob();
            if (job == null)
            {
                return enc.GetBytes("{}");
            }
            else
            {
                return enc.GetBytes(JsonConvert.SerializeObject(new TinyJob(job)));
            }
        }

        /// <summary>
        /// Cancels the current freelance job by resetting the mission. Any exception from
        /// ResetMission is turned into {"success":false}.
        /// </summary>
        private byte[] cancelCurrentFreelanceJob()
        {
            try
            {
                _appController.ResetMission();
                return enc.GetBytes("{\"success\":true}");
            }
            catch
            {
                return enc.GetBytes("{\"success\":false}");
            }
        }


        /// <summary>
        /// Sets the player's plane fuel to the "fuel" value, capped at the model's capacity. Adding
        /// fuel costs round(amount × 1.2) and is refused with error "cash" unless that cost is
        /// strictly below the player's cash. With capacity 200, current fuel 50 and a request of
        /// 300, the target is 200, 150 is added, and the cost is 180. Lowering the level, or
        /// keeping it the same, costs nothing. Without a valid parameter, player or plane, the body
        /// is an empty array.
        /// </summary>
        private byte[] fuelUpAircraft(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');

                if (splittedParam[0] == "fuel")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        if (_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
                        {
                            Plane plane = _appController.GetPlayer().Plane;
                            double targetFuel = double.Parse(splittedParam[1]);
                            if (targetFuel > plane.Model.FuelCapacity)
                            {
                                targetFuel = plane.Model.FuelCapacity;
                            }

                            double fuelToPut = targetFuel - plane.Fuel;

                            // A positive difference is a paid top-up. Zero or a negative
                            // difference sets the level directly and is free.
                            if (fuelToPut > 0)
                            {
                                // Math.Round with no mode rounds halves to the even neighbour
                                // before the cast to int.
                                int cost = (int)Math.Round(fuelToPut * 1.2);
                                // Strictly less than, so a player whose cash equals the cost is
                                // refused. This differs from the >= test in buyMarketGoods.
                                if (cost < _appController.GetPlayer().Cash)
                                {
                                    _appController.GetPlayer().Plane.Fuel = targetFuel;
                                    // The cost goes through Pay here, not through the direct Cash
                                    // update and AddFinanceLine call used by the market handlers.
                                    _appController.Pay(cost, "Buying fuel: " + plane.Model.Name, EFinanceType.Fuel, ESourceType.Local);
                                    _appController.FuelChanged(plane);
                                    // The fuel view is refreshed only when the player's plane is
                                    // the plane the controller currently shows. FuelChanged is
                                    // called in either case.
                                    if (_appController.GetCurrentPlane() != null && _appController.GetCurrentPlane().Id == plane.Id)
                                    {
                                        _appController.RefreshPlaneFuel(plane);
                                    }
                                    // The plane is saved last, after the fuel change has been
                                    // reported to the controller.
                                    _appController.GetPlayer().Plane.Save();
                                    return enc.GetBytes("{\"success\":\"true\",\"cost\":\"" + cost.ToString() + "\"}");
                                }
                                else
                                    return enc.GetBytes("{\"success\":\"false\",\"error\":\"cash\"}");
                            }
                            else
                            {
                                _appController.GetPlayer().Plane.Fuel = targetFuel;
                                _appController.FuelChanged(plane);
                                if (_appController.GetCurrentPlane() != null && _appController.GetCurrentPlane().Id == plane.Id)
                                {
                                    _appController.RefreshPlaneFuel(plane);
                                }
                                _appController.GetPlayer().Plane.Save();
                                return enc.GetBytes("{\"success\":\"true\", \"cost\":\"0\"}");
                            }
                        }
                    }
                }
            }

            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Uses start 0, which is the same call /logs/get makes when its "start" is 0.
        /// </summary>
        private byte[] getAllLogs()
        {
            return enc.GetBytes(JsonConvert.SerializeObject(_appController.GetBriefingLogs(0)));
        }

        /// <summary>
        /// Assigns a job (query "id") to the player's plane. The checks run in a fixed order: the
        /// job must be available ("unavailable"), the engines off and the plane Idle ("busy"), and
        /// its weight must fit the remaining payload ("space"). Only then is the job attached and
        /// marked taken. Invalid input or a missing player or plane gives an empty array.
        /// </summary>
        private byte[] takeJob(string querystring)
        {
            string[] splittedQuerystring = querystring.Split('&');
            foreach (string param in splittedQuerystring)
            {
                string[] splittedParam = param.Split('=');

                if (splittedParam[0] == "id")
                {
                    if (System.Text.RegularExpressions.Regex.Match(splittedParam[1], @"^\d+$").Success)
                    {
                        if (_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
                        {
                            Job job = new Job(int.Parse(splittedParam[1]));
                            if (job.Available)
                            {
                                if (_appController.GetPlayer().Plane.EnginesOff() && _appController.GetPlayer().Plane.Status == EPlaneStatus.Idle)
                                {
                                    if (_appController.GetPlayer().Plane.GetRemainingPayloadCapacity(_appController.GetSettings().IsMSFS2024) >= job.Weight)
                                    {
                                        // When the player's plane is the controller's current
                                        // plane, the job goes through AddJobToPlane with the job's
                                        // Guid. Otherwise, or when there is no current plane,
                                        // Plane.TakeJob is called with the numeric id.
                                        if (_appController.GetCurrentPlane() != null)
                                        {
                                            if (_appController.GetPlayer().Plane.Id == _appController.GetCurrentPlane().Id)
                                            {
                                                _appController.AddJobToPlane(job.Guid, true);
                                            }
                                            else
                                            {
                                                _appController.GetPlayer().Plane.TakeJob(int.Parse(splittedParam[1]));
                                            }
                                        }
                                        else
                                        {
                                            _appController.GetPlayer().Plane.TakeJob(int.Parse(splittedParam[1]));
                                        }
                                        // The job is marked unavailable and saved only after the
                                        // plane has taken it.
                                        job.Available = false;
                                        job.Save();

                                        return enc.GetBytes("{\"success\":\"true\"}");
                                    }
                                    else
                                    {
                                        return enc.GetBytes("{\"success\":\"false\", \"reason\":\"space\"}");
                                    }
                                }
                                else
                                {
                                    return enc.GetBytes("{\"success\":\"false\", \"reason\":\"busy\"}");
                                }
                            }
                            else
                            {
                                return enc.GetBytes("{\"success\":\"false\", \"reason\":\"unavailable\"}");
                            }                        
                        }
                    }
                }
            }

            return enc.GetBytes("[]");
        }
       
        /// <summary>
        /// Serializes the whole Plane object of the player, or returns an empty array when there is
        /// no player or plane.
        /// </summary>
        private byte[] getAircraftStatus()
        {
            if(_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
            {
                return enc.GetBytes(JsonConvert.SerializeObject(_appController.GetPlayer().Plane));
            }

            return enc.GetBytes("[]");
        }

        /// <summary>
        /// An active freelance job takes precedence. Its single target is returned and the jobs on
        /// the plane are ignored. Otherwise each job on the player's plane gives one JobTarget. The
        /// body is a JSON array in every case.
        /// </summary>
        private byte[] getTargets()
        {
            //if player on mission or freelance give targets of this specific job/aircraft
            if(_appController.GetFreelanceJob() != null)
            {
                return enc.GetBytes(JsonConvert.SerializeObject(new List<JobTarget> { new JobTarget(_appController.GetFreelanceJob()) }));

            }else if (_appController.GetPlayer() != null && _appController.GetPlayer().Plane != null)
            {
                List<JobTarget> jobTargets = new List<JobTarget>();
                foreach(Job j in _appController.GetPlayer().Plane.GetJobs())
                {
                    jobTargets.Add(new JobTarget(j));
                }
                return enc.GetBytes(JsonConvert.SerializeObject(jobTargets));
            }

            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Sets ActionTrigger on the mission controller's plane. The answer is an empty array
        /// whether or not a mission controller exists.
        /// </summary>
        private byte[] triggerActionButton()
        {
            if (_appController.GetMissionController() != null)
            {
                _appController.GetMissionController().Plane.ActionTrigger = true;
            }

            return enc.GetBytes("[]");
        }

        /// <summary>
        /// Reports the mission plane's AwaitingAction as the string "true" or "false". Without a
        /// mission controller the answer is "false".
        /// </summary>
        private byte[] triggerActionAvailable()
        {
            if (_appController.GetMissionController() != null)
            {
                return enc.GetBytes("{\"available\":" + (_appController.GetMissionController().Plane.AwaitingAction ? "\"true\"": "\"false\"") + "}");
            }

            return enc.GetBytes("{\"available\":\"false\"}");
        }

    }
}
