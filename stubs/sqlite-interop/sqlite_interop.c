/*
 * Stand-in for SQLite.Interop.dll, the native half of System.Data.SQLite 1.0.115.5, on machines
 * whose architecture the package ships no native library for (it ships linux-x64 only). It is
 * built by SQLiteInterop.targets, only where the OS architecture is not X64, against Debian's
 * libsqlite3: gcc -shared -fPIC -o SQLite.Interop.dll sqlite_interop.c -lsqlite3
 *
 * System.Data.SQLite imports its native functions under hashed entry names; each function below
 * is one of them, named in its comment by the managed method that calls it, and does that work
 * through libsqlite3. Only the entries that the data layers and their tests reach are here.
 */
#include <sqlite3.h>
#include <stdint.h>
#include <string.h>

static const char *with_length(const char *text, int *len)
{
    *len = text ? (int)strlen(text) : 0;
    return text;
}

/* sqlite3_config_none, sqlite3_config_int and sqlite3_config_log: one variadic function. */
int SIa069da76968b7553(int op, intptr_t arg1, void *arg2)
{
    switch (op)
    {
    case SQLITE_CONFIG_SINGLETHREAD:
    case SQLITE_CONFIG_MULTITHREAD:
    case SQLITE_CONFIG_SERIALIZED:
        return sqlite3_config(op);
    case SQLITE_CONFIG_LOG:
        return sqlite3_config(op, (void *)arg1, arg2);
    default:
        return sqlite3_config(op, (int)arg1);
    }
}

/* sqlite3_libversion_number */
int SI00b5de0dbe05adc8(void) { return sqlite3_libversion_number(); }

/* sqlite3_errstr */
const char *SIdfd4d81e1791b463(int rc) { return sqlite3_errstr(rc); }

/* sqlite3_open_interop */
int SIfcfad09d1b0a60ec(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    return sqlite3_open_v2(filename, db, flags, vfs);
}

/* sqlite3_close_interop */
int SIa1d7e21a548b910c(sqlite3 *db) { return sqlite3_close_v2(db); }

/* sqlite3_errmsg_interop */
const char *SI9bf461db9bf83c22(sqlite3 *db, int *len) { return with_length(sqlite3_errmsg(db), len); }

/* sqlite3_changes_interop */
int SI6e6c544c028b2de9(sqlite3 *db) { return sqlite3_changes(db); }

/* sqlite3_get_autocommit */
int SI3d45b939740dff51(sqlite3 *db) { return sqlite3_get_autocommit(db); }

/* sqlite3_busy_timeout */
int SI8e33e5864c547f3f(sqlite3 *db, int ms) { return sqlite3_busy_timeout(db, ms); }

/* sqlite3_busy_handler */
void SI4ceb9ee614df7639(sqlite3 *db, int (*func)(void *, int), void *user) { sqlite3_busy_handler(db, func, user); }

/* sqlite3_progress_handler */
void SI0a8f1a0337a9feb7(sqlite3 *db, int ops, int (*func)(void *), void *user) { sqlite3_progress_handler(db, ops, func, user); }

/* sqlite3_set_authorizer */
intptr_t SI2c7820fd77bf7594(sqlite3 *db, int (*func)(void *, int, const char *, const char *, const char *, const char *), void *user)
{
    return sqlite3_set_authorizer(db, func, user);
}

/* sqlite3_commit_hook */
void *SIfd52d1389825aac4(sqlite3 *db, int (*func)(void *), void *user) { return sqlite3_commit_hook(db, func, user); }

/* sqlite3_rollback_hook */
void *SIea4313bfab0cfe57(sqlite3 *db, void (*func)(void *), void *user) { return sqlite3_rollback_hook(db, func, user); }

/* sqlite3_update_hook */
void *SI546abd8b90c0f48d(sqlite3 *db, void (*func)(void *, int, const char *, const char *, sqlite3_int64), void *user)
{
    return sqlite3_update_hook(db, func, user);
}

/* sqlite3_trace_v2 */
intptr_t SI3f8b1cdb4dc92eff(sqlite3 *db, unsigned mask, int (*func)(unsigned, void *, void *, void *), void *user)
{
    return sqlite3_trace_v2(db, mask, func, user);
}

/* sqlite3_prepare_interop */
int SIdca7c218fe9393fb(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **stmt, const char **remain, int *nRemain)
{
    int rc = sqlite3_prepare_v2(db, sql, nBytes, stmt, remain);
    *nRemain = *remain ? nBytes - (int)(*remain - sql) : 0;
    return rc;
}

/* sqlite3_step */
int SI9c6d7cd7b7d38055(sqlite3_stmt *stmt) { return sqlite3_step(stmt); }

/* sqlite3_reset_interop */
int SI7a4943591207dd14(sqlite3_stmt *stmt) { return sqlite3_reset(stmt); }

/* sqlite3_finalize_interop */
int SIdbbe1b52f304f379(sqlite3_stmt *stmt) { return sqlite3_finalize(stmt); }

/* sqlite3_stmt_readonly */
int SIb4089165600bb7f5(sqlite3_stmt *stmt) { return sqlite3_stmt_readonly(stmt); }

/* sqlite3_bind_parameter_count */
int SI31a566678d8c54ab(sqlite3_stmt *stmt) { return sqlite3_bind_parameter_count(stmt); }

/* sqlite3_bind_parameter_name_interop */
const char *SIa9b758d3ae2e9aea(sqlite3_stmt *stmt, int index, int *len)
{
    return with_length(sqlite3_bind_parameter_name(stmt, index), len);
}

/* sqlite3_bind_int and sqlite3_bind_uint */
int SIde347320a2d725fa(sqlite3_stmt *stmt, int index, int value) { return sqlite3_bind_int(stmt, index, value); }

/* sqlite3_bind_text */
int SI2bc16556d60ccfcd(sqlite3_stmt *stmt, int index, const char *value, int nlen, void (*destructor)(void *))
{
    return sqlite3_bind_text(stmt, index, value, nlen, destructor);
}

/* sqlite3_column_count */
int SIf8ee6276be88ce12(sqlite3_stmt *stmt) { return sqlite3_column_count(stmt); }

/* sqlite3_column_type */
int SI4983499b64278231(sqlite3_stmt *stmt, int index) { return sqlite3_column_type(stmt, index); }

/* sqlite3_column_decltype_interop */
const char *SI8dd2c969f2a6a31e(sqlite3_stmt *stmt, int index, int *len)
{
    return with_length(sqlite3_column_decltype(stmt, index), len);
}

/* sqlite3_column_int */
int SIbff6307869d58daf(sqlite3_stmt *stmt, int index) { return sqlite3_column_int(stmt, index); }

/* sqlite3_column_int64 */
sqlite3_int64 SIf8364af380546f2d(sqlite3_stmt *stmt, int index) { return sqlite3_column_int64(stmt, index); }

/* sqlite3_column_text_interop */
const unsigned char *SIe2cb515ade8c0235(sqlite3_stmt *stmt, int index, int *len)
{
    const unsigned char *text = sqlite3_column_text(stmt, index);
    *len = sqlite3_column_bytes(stmt, index);
    return text;
}
