/*
 * Pins the Newtonsoft.Json shape of MessageItem and UpsertMessageItemDto: names are camelCase,
 * MessageType is written as its name and ViewLevel as its number. Output is compared with
 * JToken.DeepEquals, so property order doesn't matter, but any extra or missing property fails the
 * test.
 */
using Cloud.Shop.ApiGateway;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using Xunit;

namespace Shop.Tests
{
    public class MessageJsonTests
    {
        [Fact]
        public void Messages_use_camel_case_names_with_type_as_string_and_view_level_as_number()
        {
            var json = "{\"id\":\"5f0c6a3e-1d2b-4c5d-9e8f-0a1b2c3d4e5f\",\"type\":\"Warning\",\"viewLevel\":1,\"isRead\":false,\"contentMarkdown\":\"**Closed** today\",\"domainEvents\":[]}";

            var item = JsonConvert.DeserializeObject<MessageItem>(json);

            Assert.Equal(MessageType.Warning, item.Type);
            // The number 1 reads as Destination.
            Assert.Equal(ViewLevel.Destination, item.ViewLevel);
            Assert.Equal("**Closed** today", item.ContentMarkdown);
            Assert.True(JToken.DeepEquals(JObject.Parse(json), JObject.Parse(JsonConvert.SerializeObject(item))));

            var upsert = new UpsertMessageItemDto { Type = MessageType.Error, DestinationId = Guid.Empty, ContentMarkdown = "Down" };
            Assert.True(JToken.DeepEquals(
                JObject.Parse("{\"type\":\"Error\",\"destinationId\":\"00000000-0000-0000-0000-000000000000\",\"contentMarkdown\":\"Down\"}"),
                JObject.Parse(JsonConvert.SerializeObject(upsert))));
        }
    }
}
