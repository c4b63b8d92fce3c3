/*
 * Turns objects into JSON text and back with DataContractJsonSerializer, going through an
 * in-memory buffer of UTF-8 bytes. ToJson and FromJson each build a new serializer for their type
 * argument on every call, so the text one writes is exactly what the other reads. Main uses ToJson
 * on the two replies of JsonResponseBase and on a filled UserSocialProfile. It then passes the
 * profile's text to FromJson and prints fields of the object read back, including nested ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Ralnonor.Social.SocialServer.Contracts.Entities;
using Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace SocialServerContracts.Example
{
    /// <summary>
    /// Prints the two standard replies as JSON, then sends a social profile through JSON and back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // OK and ERROR are read as static members of JsonResponseBase, so T is
            // JsonResponseBase in both calls.
            Console.WriteLine("OK:    " + ToJson(JsonResponseBase.OK));
            Console.WriteLine("ERROR: " + ToJson(JsonResponseBase.ERROR));

            var profile = new UserSocialProfile
            {
                PersonalDescription = "Swing trader since 2011",
                StrategyDescription = "Majors on the daily chart",
                ProficiencyLevel = ProficiencyLevel.Expert,
                LastProfileCalcTime = new DateTime(2026, 12, 1, 18, 0, 0, DateTimeKind.Utc),
                RiskLevel = 3.5,
                IsActiveTrader = true,
                OneMonthData = new UserSocialCalculations { AverageMonthlyReturn = 2.4, WinRatio = 0.61 },
                PnLGraph = new List<ProfileUserDailyPL> { new ProfileUserDailyPL(new DateTime(2026, 11, 30, 0, 0, 0, DateTimeKind.Utc), 1.2) },
                TradingRiskLevel = 4,
                WatcherCount = 128
            };
            string json = ToJson(profile);
            Console.WriteLine("UserSocialProfile: " + json);

            // Read back with the same type used to write; OneMonthData and PnLGraph are
            // dereferenced below, so the round trip must restore both or that line throws
            // NullReferenceException.
            var read = FromJson<UserSocialProfile>(json);
            Console.WriteLine("Read back: {0}, {1}, risk {2}, one-month win ratio {3}, {4} watchers, {5} P&L point(s)",
                read.PersonalDescription, read.ProficiencyLevel, read.RiskLevel, read.OneMonthData.WinRatio, read.WatcherCount, read.PnLGraph.Count);
        }

        /// <summary>
        /// The serializer is made for typeof(T), the type known at compile time, not for
        /// value.GetType().
        /// </summary>
        private static string ToJson<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                // ToArray copies every byte written, whatever the stream's position, so the whole
                // JSON text is decoded.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static T FromJson<T>(string json)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                // ReadObject returns object, so the result is cast to the type the serializer was
                // built for.
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }
    }
}
