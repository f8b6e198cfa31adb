/*
 * Checks the helper outputs: message texts, SHA-256 hex digests, random strings and GUID text. It
 * also checks FileHelper.Write, which returns the path on success and a non-empty error string
 * instead of throwing on failure.
 */
using System;
using System.IO;
using System.Text;
using BririRex.Helper;
using BririRex.Localization;
using Xunit;

namespace BririRex.Tests
{
    public class HelperTests
    {
        [Fact]
        public void AppMessageReturnsItsTexts()
        {
            Assert.Equal("Success to Login", AppMessage.CORE_LOGIN_SUCCESS);
            Assert.Equal("Input cannot be empty", AppMessage.CORE_EMPTY_INPUT);
            Assert.Equal("Failed to Generate Tag", AppMessage.AMS_GENERATE_REQ_FAIL);
        }

        [Fact]
        public void Sha256GivesTheKnownVector()
        {
            // A fixed known digest of abc, so the result must be 64 lowercase hex characters.
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", "abc".ToSHA256());
            Assert.Equal("password".ToSHA256(), TextHelper.ConvertToSha256("password"));
        }

        [Fact]
        public void RandomStringDrawsTheAskedLengthFromTheAlphabet()
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            // A length of 200 gives many draws, so a character from outside the alphabet would
            // very likely show up.
            string key = TextHelper.RandomString(200, chars);

            Assert.Equal(200, key.Length);
            Assert.All(key, c => Assert.Contains(c, chars));
            Assert.Equal("", TextHelper.RandomString(0, chars));
        }

        [Fact]
        public void GenerateGuidGivesANewGuidEachCall()
        {
            string id = TextHelper.GenerateGuid();

            // 36 characters is the hyphenated form: 32 hex digits and four hyphens.
            Assert.Equal(36, id.Length);
            Assert.True(Guid.TryParse(id, out _));
            Assert.NotEqual(id, TextHelper.GenerateGuid());
        }

        [Fact]
        public void FileWriteCreatesFoldersAndReplacesTheFile()
        {
            // A fresh temp folder plus a sub folder that does not exist yet, so Write has to
            // create both directories.
            string path = Path.Combine(Path.GetTempPath(), TextHelper.GenerateGuid(), "sub", "a.txt");

            Assert.Equal(path, FileHelper.Write(path, "a longer first text"));
            Assert.Equal(path, FileHelper.Write(path, "héllo"));

            // The second, shorter text must replace the first entirely, leaving no trailing bytes
            // and no byte order mark before the UTF-8 bytes.
            Assert.Equal(Encoding.UTF8.GetBytes("héllo"), File.ReadAllBytes(path));
        }

        [Fact]
        public void FileWriteReturnsTheErrorWhereItCannotWrite()
        {
            string parent = Path.Combine(Path.GetTempPath(), TextHelper.GenerateGuid());
            // A file sits where the parent folder should be, so creating the directory fails.
            File.WriteAllText(parent, "a file, not a folder");
            string path = Path.Combine(parent, "a.txt");

            string result = FileHelper.Write(path, "text");

            Assert.NotEqual(path, result);
            Assert.False(string.IsNullOrEmpty(result));
        }
    }
}
