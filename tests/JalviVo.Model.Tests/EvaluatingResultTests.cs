/*
 * Tests for EvaluatingResult, whose AdditionalInfo property is a JSON string view over a table
 * that GetAdditionalInfo returns. The tests check how that view treats blank and malformed input,
 * that ToString output deserializes back with the table intact, including when the result is
 * wrapped in a ClientEvalResult, and which fields SentEvalDetailVeracity copies from a word.
 */
using System;
using JalviVo.Model.Engine;
using Newtonsoft.Json;
using Xunit;

namespace JalviVo.Model.Tests
{
    public class EvaluatingResultTests
    {
        [Fact]
        public void AdditionalInfo_SetFromJsonAndReadBack()
        {
            var result = new EvaluatingResult();
            // A new result shows an empty JSON object, not null.
            Assert.Equal("{}", result.AdditionalInfo);

            result.AdditionalInfo = "{\"task\":\"read\"}";

            Assert.Equal("read", result.GetAdditionalInfo()["task"]);
            Assert.Equal("{\"task\":\"read\"}", result.AdditionalInfo);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("   ")]
        public void AdditionalInfo_BlankInputKeepsTable(string value)
        {
            var result = new EvaluatingResult { AdditionalInfo = "{\"task\":\"read\"}" };

            // Null or whitespace input is ignored, so the table parsed earlier survives.
            result.AdditionalInfo = value;

            Assert.Equal("read", result.GetAdditionalInfo()["task"]);
        }

        [Fact]
        public void AdditionalInfo_MalformedInputThrowsAndKeepsTable()
        {
            var result = new EvaluatingResult { AdditionalInfo = "{\"task\":\"read\"}" };

            // Malformed JSON throws a JsonException before the table is replaced, so the earlier
            // contents remain readable.
            Assert.ThrowsAny<JsonException>(() => result.AdditionalInfo = "{\"task\":");

            Assert.Equal("read", result.GetAdditionalInfo()["task"]);
        }

        [Fact]
        public void ToString_WritesJsonThatReadsBackWithTable()
        {
            var result = new EvaluatingResult { ErrorCode = 0, Score = 4.5f, AdditionalInfo = "{\"task\":\"read\"}" };
            result.DetailVeracity.Add(new SentEvalDetailVeracity { Txt = "hello", FS = 3 });

            // The table must survive serialization: after deserializing, "task" is read back
            // through GetAdditionalInfo, not only as the raw string.
            var back = JsonConvert.DeserializeObject<EvaluatingResult>(result.ToString());
            Assert.Equal(0, back.ErrorCode);
            Assert.Equal(4.5f, back.Score);
            Assert.Equal("read", back.GetAdditionalInfo()["task"]);
            Assert.Equal("hello", Assert.Single(back.DetailVeracity).Txt);

            var client = new ClientEvalResult { EvalJsonModel = result, EvalReport = "ok" };
            var clientBack = JsonConvert.DeserializeObject<ClientEvalResult>(client.ToString());
            Assert.Equal("ok", clientBack.EvalReport);
            Assert.Equal("read", clientBack.EvalJsonModel.GetAdditionalInfo()["task"]);
        }

        [Fact]
        public void SentenceFromWord_CopiesWordFields()
        {
            var word = new WordEvalDetailVeracity { ST = 0.5, ET = 1.25, I = 2, S = 3.5f, SC = 80, EC = "E1", ED = "m1", S1 = "x", Txt = "cat", GI = 4 };

            // GI is set on the word but left out of the comparison below. PR is expected to be
            // null, while Words is expected to be an empty list rather than null.
            var sentence = new SentEvalDetailVeracity(word);

            Assert.Equal(new object[] { 0.5, 1.25, 2, 3.5f, 80, "E1", "m1", "x", "cat" },
                new object[] { sentence.ST, sentence.ET, sentence.I, sentence.S, sentence.SC, sentence.EC, sentence.ED, sentence.S1, sentence.Txt });
            Assert.Null(sentence.PR);
            Assert.Empty(sentence.Words);
        }
    }
}
