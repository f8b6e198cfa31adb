/*
 * Runs the three data layers against a real SQLite file that the fixture builds once per test
 * class. Each test writes through one layer instance and checks through a new one, so the
 * assertions see what SaveChanges actually committed. Beyond plain insert, update and delete, the
 * tests pin four behaviours. Nothing is written before SaveChanges, and Update replaces every
 * column with the given object's values. Rows from Get are not tracked, and a duplicate key fails
 * only at SaveChanges, with DbUpdateException.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BririRex.Helper;
using BririRex.Layer;
using BririRex.Model;
using BririRex.Model.General;
using Xunit;

namespace BririRex.Tests
{
    /// <summary>
    /// A fresh SQLite database (App.config, reaching the output as testhost.dll.config) with the
    /// schema that ships with the library.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            // Must come before the CoreContext below opens a connection, or the SQLite provider
            // named in configuration cannot be resolved.
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            // Removing the old file means the schema script runs against an empty database;
            // File.Delete does not throw when the file is absent.
            File.Delete(Path.Combine(AppContext.BaseDirectory, "core-tests.db"));
            // Runs once per test class, since xUnit builds a class fixture once and shares it
            // among that class's tests.
            new CoreContext().Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Model", "CoreContext.sql")));
        }
    }

    public class LayerTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Every call gives a new IdUser but the same Nik, so several stored users share a nik
        /// without clashing.
        /// </summary>
        private static GeneralUserModel NewUser() => new GeneralUserModel
        {
            IdUser = TextHelper.GenerateGuid(), Nik = "12345", HashPassword = "secret".ToSHA256(),
            IsActive = true, IsLocked = false, CreatedAt = new DateTime(2026, 12, 13, 10, 30, 0)
        };

        private static GeneralUserModel SaveNewUser()
        {
            var user = NewUser();
            var layer = new UserLayer();
            layer.Insert(user);
            layer.SaveChanges();
            return user;
        }

        [Fact]
        public void UserLayerInsertsUpdatesAndDeletes()
        {
            var user = SaveNewUser();

            var stored = new UserLayer().Get().Single(u => u.IdUser == user.IdUser);
            // Comparing tuples checks all fields in one assertion; CreatedAt must come back from
            // SQLite with the same value.
            Assert.Equal(("12345", user.HashPassword, true, false, user.CreatedAt), (stored.Nik, stored.HashPassword, stored.IsActive, stored.IsLocked, stored.CreatedAt));

            stored.IsLocked = true;
            stored.UpdateAt = new DateTime(2026, 12, 14);
            // Update receives a row that another layer instance read.
            var layer = new UserLayer();
            layer.Update(stored);
            layer.SaveChanges();
            var updated = new UserLayer().Get().Single(u => u.IdUser == user.IdUser);
            Assert.Equal((true, new DateTime(2026, 12, 14), "12345"), (updated.IsLocked, updated.UpdateAt, updated.Nik));

            layer = new UserLayer();
            // The row passed to Delete also came from a different instance's Get.
            layer.Delete(updated);
            layer.SaveChanges();
            Assert.False(new UserLayer().Get().Any(u => u.IdUser == user.IdUser));
        }

        [Fact]
        public void AppLayerInsertsUpdatesAndDeletes()
        {
            var app = new GeneralAppModel { AppId = TextHelper.GenerateGuid(), AppName = "Ams", AppKey = "key", IsAllowed = true };
            var layer = new AppLayer();
            layer.Insert(app);
            layer.SaveChanges();

            var stored = new AppLayer().Get().Single(a => a.AppId == app.AppId);
            Assert.Equal(("Ams", "key", true), (stored.AppName, stored.AppKey, stored.IsAllowed));

            stored.IsAllowed = false;
            layer = new AppLayer();
            layer.Update(stored);
            layer.SaveChanges();
            Assert.False(new AppLayer().Get().Single(a => a.AppId == app.AppId).IsAllowed);

            layer = new AppLayer();
            layer.Delete(stored);
            layer.SaveChanges();
            Assert.False(new AppLayer().Get().Any(a => a.AppId == app.AppId));
        }

        [Fact]
        public void AccessLayerInsertsUpdatesAndDeletes()
        {
            var access = new GeneralAccessModel
            {
                IdAcc = TextHelper.GenerateGuid(), Nik = "12345", AccessCode = "SHR", AccessDept = "IT", AccessSite = "JKT",
                AppName = "Ams", IsActive = true, CreatedAt = new DateTime(2026, 12, 13), CreatedBy = "admin"
            };
            var layer = new AccessLayer();
            layer.Insert(access);
            layer.SaveChanges();

            var stored = new AccessLayer().Get().Single(a => a.IdAcc == access.IdAcc);
            Assert.Equal(("12345", "SHR", "IT", "JKT", "Ams", true, access.CreatedAt, "admin"),
                (stored.Nik, stored.AccessCode, stored.AccessDept, stored.AccessSite, stored.AppName, stored.IsActive, stored.CreatedAt, stored.CreatedBy));

            stored.AccessSite = "MSJ";
            layer = new AccessLayer();
            layer.Update(stored);
            layer.SaveChanges();
            Assert.Equal("MSJ", new AccessLayer().Get().Single(a => a.IdAcc == access.IdAcc).AccessSite);

            layer = new AccessLayer();
            layer.Delete(stored);
            layer.SaveChanges();
            Assert.False(new AccessLayer().Get().Any(a => a.IdAcc == access.IdAcc));
        }

        [Fact]
        public void NothingIsWrittenUntilSaveChanges()
        {
            var user = NewUser();
            var layer = new UserLayer();
            layer.Insert(user);

            // Get on the very same layer does not see the staged insert; the row appears only
            // after SaveChanges.
            Assert.False(layer.Get().Any(u => u.IdUser == user.IdUser));
            layer.SaveChanges();
            Assert.True(layer.Get().Any(u => u.IdUser == user.IdUser));
        }

        [Fact]
        public void UpdateOverwritesUnsetPropertiesWithNull()
        {
            var user = SaveNewUser();
            var layer = new UserLayer();
            // Only IdUser and Nik are set, and the whole row is replaced, so HashPassword,
            // IsActive and CreatedAt become null instead of keeping their stored values.
            layer.Update(new GeneralUserModel { IdUser = user.IdUser, Nik = "67890" });
            layer.SaveChanges();

            var stored = new UserLayer().Get().Single(u => u.IdUser == user.IdUser);
            Assert.Equal("67890", stored.Nik);
            Assert.Null(stored.HashPassword);
            Assert.Null(stored.IsActive);
            Assert.Null(stored.CreatedAt);
        }

        [Fact]
        public void RowsFromGetAreUntracked()
        {
            var user = SaveNewUser();
            var layer = new UserLayer();
            // Changing a row from Get and then calling SaveChanges stores nothing, so edits must
            // go through Update.
            layer.Get().Single(u => u.IdUser == user.IdUser).Nik = "67890";
            layer.SaveChanges();

            Assert.Equal("12345", new UserLayer().Get().Single(u => u.IdUser == user.IdUser).Nik);
        }

        [Fact]
        public void SaveChangesThrowsOnADuplicateKey()
        {
            var user = SaveNewUser();
            var duplicate = NewUser();
            duplicate.IdUser = user.IdUser;
            var layer = new UserLayer();
            // Insert accepts the same IdUser; the duplicate key surfaces only when SaveChanges
            // writes.
            layer.Insert(duplicate);
            Assert.Throws<DbUpdateException>(() => layer.SaveChanges());
        }
    }
}
