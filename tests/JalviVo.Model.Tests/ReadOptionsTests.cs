/*
 * Tests for ReadOptions, the request object that carries text, voice, category and file settings
 * together with a JSON table of user fields. The tests fix which fields feed GetTextHashString and
 * how UserFields parses, orders and serializes its table. They also cover how WordsType maps to
 * WordType, how the request-kind checks read their inputs, how Category is cleaned, where side
 * files are placed, and whether Clone shares the user-field table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JalviVo.Model.Engine;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JalviVo.Model.Tests
{
    public class ReadOptionsTests
    {
        private static ReadOptions Options()
        {
            // A fixed baseline whose hash every variant below is compared against. Each call
            // builds a fresh instance, so one change cannot leak into the next case.
            return new ReadOptions(3, 1, 50, false, true) { Category = "book1", SynthText = "Hello", ID = "s1", UserFields = "{\"a\":\"1\"}" };
        }

        [Fact]
        public void TextHash_FollowsKeyedFieldsOnly()
        {
            string key = Options().GetTextHashString();
            Assert.Equal(key, Options().GetTextHashString());
            // The key is repeatable across instances and has a fixed length of 47 characters.
            Assert.Equal(47, key.Length);

            // Each action changes one field that must take part in the key, including a user field
            // added through the table.
            var keyed = new List<Action<ReadOptions>>
            {
                o => o.Category = "book2", o => o.SynthText = "Hello!", o => o.BgSound = 2, o => o.Vid = 4,
                o => o.Speed = 51, o => o.UseCSSML = true, o => o.VPTTreat = false, o => o.PhraseOption = 1,
                o => o.WordsType = 1003, o => o.GetUserFields()["b"] = "2",
            };
            foreach (var change in keyed)
            {
                var options = Options();
                change(options);
                Assert.NotEqual(key, options.GetTextHashString());
            }

            // These fields may change without changing the key.
            var unkeyed = new List<Action<ReadOptions>>
            {
                o => o.ID = "s2", o => o.AudioFile = "a.wav", o => o.AudioType = ReadOptions.AUDIO_TYPE_MP3, o => o.TextHTML = true,
                o => o.SplitParagraph = true, o => o.GenPinyin = true, o => o.EnableCache = false,
            };
            foreach (var change in unkeyed)
            {
                var options = Options();
                change(options);
                Assert.Equal(key, options.GetTextHashString());
            }
        }

        [Fact]
        public void UserFields_RoundTripAsJson()
        {
            var options = new ReadOptions { UserFields = "{\"voice\":\"x\",\"rate\":\"2\"}" };

            Assert.Equal("x", options.GetUserFields()["voice"]);
            options.GetUserFields()["pitch"] = "3";
            // The serialized string keeps insertion order, with the new "pitch" key appended after
            // the parsed ones.
            Assert.Equal("{\"voice\":\"x\",\"rate\":\"2\",\"pitch\":\"3\"}", options.UserFields);

            var json = JObject.Parse(options.ToString());
            Assert.Equal(options.UserFields, (string)json["UserFields"]);
            // These are the defaults that appear in ToString output when Vid and PhraseOption are
            // left unset.
            Assert.Equal(-1, (int)json["Vid"]);
            Assert.Equal(13, (int)json["PhraseOption"]);
        }

        [Theory]
        [InlineData("not json")]
        [InlineData("null")]
        public void UserFields_FromInvalidOrNullJson_IsEmpty(string value)
        {
            var options = new ReadOptions { UserFields = "{\"a\":\"1\"}" };

            // Both unparseable text and the JSON literal null reset the table to empty, instead of
            // throwing or keeping the old entries.
            options.UserFields = value;

            Assert.Empty(options.GetUserFields());
            Assert.Equal("{}", options.UserFields);
        }

        [Theory]
        [InlineData(2, WordType.Sentence)]
        [InlineData(1000, WordType.Evaluate)]
        [InlineData(1010, WordType.Topic)]
        [InlineData(7, WordType.Article)]
        public void GetWordsType_TakesOff1000AndFallsBackToArticle(int wordsType, WordType expected)
        {
            // Per the test name and data, WordsType values of 1000 and above lose 1000 before
            // mapping: 1010 gives Topic and 1000 gives Evaluate. A value with no match, such as 7,
            // falls back to Article.
            Assert.Equal(expected, new ReadOptions { WordsType = wordsType }.GetWordsType());
        }

        [Fact]
        public void RequestKind_ReadFromVoiceCategoryTextAndFile()
        {
            // Each field is set just short of a trigger: a plain Vid, a category without a suffix,
            // Chinese text, a WordsType of 999 and a .wav file.
            var plain = new ReadOptions { Vid = 3, Category = "book", SynthText = "你好", WordsType = 999, AudioFile = "a.wav" };
            Assert.False(plain.IsEnglishOnly());
            Assert.False(plain.IsEvaluate());
            Assert.False(plain.IsMp3());

            // English-only can come from any one of a voice id, an "_en" category suffix, or an
            // SSML xml:lang of "en".
            Assert.True(new ReadOptions { Vid = 10020 }.IsEnglishOnly());
            Assert.True(new ReadOptions { Category = "book_en" }.IsEnglishOnly());
            Assert.True(new ReadOptions { SynthText = "<speak xml:lang=\"en\">Hi</speak>" }.IsEnglishOnly());
            Assert.True(new ReadOptions { Category = "unit_eval" }.IsEvaluate());
            Assert.True(new ReadOptions { WordsType = 1000 }.IsEvaluate());
            // The extension check ignores case, since ".MP3" counts.
            Assert.True(new ReadOptions { AudioFile = "out/a.MP3" }.IsMp3());
        }

        [Fact]
        public void Category_StripsCharactersNotAllowedInFileNames()
        {
            // Every character that Windows forbids in file names is removed, and the "_en" suffix
            // survives.
            var options = new ReadOptions { Category = "a\\b/c:d*e?f\"g<h>i|j_en" };

            Assert.Equal("abcdefghij_en", options.Category);
        }

        [Fact]
        public void SideFiles_AreNamedAfterIdBesideAudioFile()
        {
            string dir = Path.Combine("data", "audio");
            var options = new ReadOptions { AudioFile = Path.Combine(dir, "b.wav"), ID = "x1" };

            Assert.Equal(Path.Combine(dir, "x1.txt"), options.GetJsonFile());
            Assert.Equal(Path.Combine(dir, "x1_py.txt"), options.GetPinyinFile());
            Assert.Equal(Path.Combine(dir, "x1_pitch.txt"), options.GetPitchFile());
            // When AudioFile has no directory, the result starts with a bare separator instead of
            // being a plain relative name.
            Assert.Equal(Path.DirectorySeparatorChar + "x1.txt", new ReadOptions { AudioFile = "b.wav", ID = "x1" }.GetJsonFile());
        }

        [Fact]
        public void Clone_DeepCopyOwnsUserFields_ShallowCopySharesThem()
        {
            var options = Options();

            var deep = options.Clone(true);
            var shallow = options.Clone(false);
            // The shared table is changed only after both clones are made. Any copy that sees "b"
            // must therefore share the original's table.
            options.GetUserFields()["b"] = "2";

            Assert.NotSame(options.GetUserFields(), deep.GetUserFields());
            Assert.False(deep.GetUserFields().ContainsKey("b"));
            Assert.Same(options.GetUserFields(), shallow.GetUserFields());
            // The shallow copy's hash matches because the added user field is visible through the
            // shared table.
            Assert.Equal(options.GetTextHashString(), shallow.GetTextHashString());
            Assert.Equal("Hello", deep.SynthText);
        }
    }
}
