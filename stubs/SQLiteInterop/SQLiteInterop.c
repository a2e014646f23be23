/*
 * SQLiteInterop.c - stand-in for the native SQLite.Interop library of
 * System.Data.SQLite 1.0.115.5.
 *
 * Why: the System.Data.SQLite.Core package ships SQLite.Interop.dll for
 * linux-x64 but not for other Linux machines (e.g. linux-arm64), so the
 * managed provider (and the EF6 provider over it) cannot load there.
 * What: the entry points that the managed class UnsafeNativeMethods imports
 * (each named SI + 16 hex digits) for ordinary ADO.NET / EF6 use, each one
 * handing on to Debian's libsqlite3; the *_interop / interop_* helpers do the
 * small extra work their managed callers expect (string + byte length out,
 * prepare with the remaining SQL, open with the last_rows_affected() SQL
 * function that the EF6 provider's INSERT/UPDATE SQL calls).
 * Built by SQLiteInterop.targets:
 *   gcc -shared -fPIC -O2 SQLiteInterop.c -lsqlite3 -o SQLite.Interop.dll
 */
#include <stdint.h>
#include <string.h>
#include <sqlite3.h>

#define SI_EXPORT __attribute__((visibility("default")))

static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
  (void)argc;
  (void)argv;
  sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

static const char *with_len(const char *s, int *len)
{
  *len = s ? (int)strlen(s) : 0;
  return s;
}

/* ---- interop helpers ---- */

/* sqlite3_open_interop(utf8 filename, utf8 vfs, flags, extFuncs, out db) */
SI_EXPORT int SIfcfad09d1b0a60ec(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **ppDb)
{
  int rc;
  (void)extFuncs;
  rc = sqlite3_open_v2(filename, ppDb, flags, vfs);
  if (rc == SQLITE_OK)
    rc = sqlite3_create_function(*ppDb, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
  if (rc != SQLITE_OK && *ppDb)
  {
    sqlite3_close(*ppDb);
    *ppDb = 0;
  }
  return rc;
}

/* sqlite3_close_interop: statements the GC has not finalized yet keep the connection open until they are */
SI_EXPORT int SIa1d7e21a548b910c(sqlite3 *db) { return sqlite3_close_v2(db); }

/* sqlite3_prepare_interop(db, sql, nBytes, out stmt, out remaining sql, out remaining bytes) */
SI_EXPORT int SIdca7c218fe9393fb(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **ppStmt, const char **pzTail, int *nRemain)
{
  int rc = sqlite3_prepare_v2(db, sql, nBytes, ppStmt, pzTail);
  *nRemain = *pzTail ? nBytes - (int)(*pzTail - sql) : 0;
  return rc;
}

/* sqlite3_finalize_interop */
SI_EXPORT int SIdbbe1b52f304f379(sqlite3_stmt *stmt) { return sqlite3_finalize(stmt); }
/* sqlite3_reset_interop */
SI_EXPORT int SI7a4943591207dd14(sqlite3_stmt *stmt) { return sqlite3_reset(stmt); }
/* sqlite3_changes_interop */
SI_EXPORT int SI6e6c544c028b2de9(sqlite3 *db) { return sqlite3_changes(db); }
/* sqlite3_errmsg_interop */
SI_EXPORT const char *SI9bf461db9bf83c22(sqlite3 *db, int *len) { return with_len(sqlite3_errmsg(db), len); }
/* sqlite3_bind_parameter_name_interop */
SI_EXPORT const char *SIa9b758d3ae2e9aea(sqlite3_stmt *stmt, int i, int *len) { return with_len(sqlite3_bind_parameter_name(stmt, i), len); }
/* sqlite3_column_name_interop */
SI_EXPORT const char *SI64119fb980b7e962(sqlite3_stmt *stmt, int i, int *len) { return with_len(sqlite3_column_name(stmt, i), len); }
/* sqlite3_column_decltype_interop */
SI_EXPORT const char *SI8dd2c969f2a6a31e(sqlite3_stmt *stmt, int i, int *len) { return with_len(sqlite3_column_decltype(stmt, i), len); }
/* sqlite3_column_text_interop: the byte length comes from sqlite3_column_bytes after the text conversion */
SI_EXPORT const unsigned char *SIe2cb515ade8c0235(sqlite3_stmt *stmt, int i, int *len)
{
  const unsigned char *s = sqlite3_column_text(stmt, i);
  *len = sqlite3_column_bytes(stmt, i);
  return s;
}

/* interop_libversion: this library's own version is the SQLite it hands on to */
SI_EXPORT const char *SI075258fe7332f5c9(void) { return sqlite3_libversion(); }

/* ---- plain sqlite3_* functions ---- */

/* sqlite3_config_none / _int / _log share one entry point; sqlite3_config is variadic, so hand on by op */
SI_EXPORT int SIa069da76968b7553(int op, intptr_t a, intptr_t b)
{
  switch (op)
  {
  case SQLITE_CONFIG_SINGLETHREAD:
  case SQLITE_CONFIG_MULTITHREAD:
  case SQLITE_CONFIG_SERIALIZED:
    return sqlite3_config(op);
  case SQLITE_CONFIG_LOG:
    return sqlite3_config(op, (void (*)(void *, int, const char *))a, (void *)b);
  default:
    return sqlite3_config(op, (int)a);
  }
}

SI_EXPORT const char *SI32b0162a49ae8729(void) { return sqlite3_libversion(); }
SI_EXPORT int SI00b5de0dbe05adc8(void) { return sqlite3_libversion_number(); }
SI_EXPORT void SI3723ba2973e3b57b(sqlite3 *db) { sqlite3_interrupt(db); }
SI_EXPORT sqlite3_int64 SI3f596ca698b243fc(sqlite3 *db) { return sqlite3_last_insert_rowid(db); }
SI_EXPORT int SI8e33e5864c547f3f(sqlite3 *db, int ms) { return sqlite3_busy_timeout(db, ms); }
SI_EXPORT int SId6deafdcc0c75049(sqlite3_stmt *stmt, int i, const void *v, int n, void (*d)(void *)) { return sqlite3_bind_blob(stmt, i, v, n, d); }
SI_EXPORT int SI5b7374ef2d63d8eb(sqlite3_stmt *stmt, int i, double v) { return sqlite3_bind_double(stmt, i, v); }
SI_EXPORT int SIde347320a2d725fa(sqlite3_stmt *stmt, int i, int v) { return sqlite3_bind_int(stmt, i, v); }
SI_EXPORT int SI46481015c7f49c68(sqlite3_stmt *stmt, int i, sqlite3_int64 v) { return sqlite3_bind_int64(stmt, i, v); }
SI_EXPORT int SIa618e7f1e95b5c32(sqlite3_stmt *stmt, int i) { return sqlite3_bind_null(stmt, i); }
SI_EXPORT int SI2bc16556d60ccfcd(sqlite3_stmt *stmt, int i, const char *v, int n, void (*d)(void *)) { return sqlite3_bind_text(stmt, i, v, n, d); }
SI_EXPORT int SI31a566678d8c54ab(sqlite3_stmt *stmt) { return sqlite3_bind_parameter_count(stmt); }
SI_EXPORT int SIf8ee6276be88ce12(sqlite3_stmt *stmt) { return sqlite3_column_count(stmt); }
SI_EXPORT int SI9c6d7cd7b7d38055(sqlite3_stmt *stmt) { return sqlite3_step(stmt); }
SI_EXPORT int SIb4089165600bb7f5(sqlite3_stmt *stmt) { return sqlite3_stmt_readonly(stmt); }
SI_EXPORT double SIa3f7b31190ce0815(sqlite3_stmt *stmt, int i) { return sqlite3_column_double(stmt, i); }
SI_EXPORT int SIbff6307869d58daf(sqlite3_stmt *stmt, int i) { return sqlite3_column_int(stmt, i); }
SI_EXPORT sqlite3_int64 SIf8364af380546f2d(sqlite3_stmt *stmt, int i) { return sqlite3_column_int64(stmt, i); }
SI_EXPORT const void *SIbc9b0b73a965892b(sqlite3_stmt *stmt, int i) { return sqlite3_column_blob(stmt, i); }
SI_EXPORT int SId99ac2a61d035e11(sqlite3_stmt *stmt, int i) { return sqlite3_column_bytes(stmt, i); }
SI_EXPORT int SI4983499b64278231(sqlite3_stmt *stmt, int i) { return sqlite3_column_type(stmt, i); }
SI_EXPORT sqlite3_stmt *SIae9562605f0b7c06(sqlite3 *db, sqlite3_stmt *stmt) { return sqlite3_next_stmt(db, stmt); }
SI_EXPORT int SIdba35b6dcb77d463(sqlite3 *db, const char *sql, int (*cb)(void *, int, char **, char **), void *p, char **errMsg) { return sqlite3_exec(db, sql, cb, p, errMsg); }
SI_EXPORT int SI3d45b939740dff51(sqlite3 *db) { return sqlite3_get_autocommit(db); }
SI_EXPORT const char *SIdfd4d81e1791b463(int rc) { return sqlite3_errstr(rc); }
SI_EXPORT void SI4ceb9ee614df7639(sqlite3 *db, int (*f)(void *, int), void *p) { sqlite3_busy_handler(db, f, p); }
SI_EXPORT void SI0a8f1a0337a9feb7(sqlite3 *db, int ops, int (*f)(void *), void *p) { sqlite3_progress_handler(db, ops, f, p); }
SI_EXPORT int SI2c7820fd77bf7594(sqlite3 *db, int (*f)(void *, int, const char *, const char *, const char *, const char *), void *p) { return sqlite3_set_authorizer(db, f, p); }
SI_EXPORT void *SI546abd8b90c0f48d(sqlite3 *db, void (*f)(void *, int, const char *, const char *, sqlite3_int64), void *p) { return sqlite3_update_hook(db, f, p); }
SI_EXPORT void *SIfd52d1389825aac4(sqlite3 *db, int (*f)(void *), void *p) { return sqlite3_commit_hook(db, f, p); }
SI_EXPORT void *SIea4313bfab0cfe57(sqlite3 *db, void (*f)(void *), void *p) { return sqlite3_rollback_hook(db, f, p); }
SI_EXPORT int SI3f8b1cdb4dc92eff(sqlite3 *db, unsigned mask, int (*f)(unsigned, void *, void *, void *), void *p) { return sqlite3_trace_v2(db, mask, f, p); }
