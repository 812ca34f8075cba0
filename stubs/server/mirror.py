#!/usr/bin/env python3
# Part of the stand-in for the client's remote SQL Server database (see start.sh): the server's master copies of
# the course content the client downloads (course classes, question types, courses, chapters, outlines,
# questions, messages, banners) have the same tables and rows as the client's shipped local database. This
# script reads the client's local schema and seed (src/Data/localdb.sql, SQLite dialect) and prints them for
# MariaDB: the CREATE TABLE and ALTER TABLE statements of those tables with their types translated (plus a
# ChangeDate column where the download compares change dates), and the seed's INSERT/UPDATE/DELETE statements on
# them as written.
# Usage: mirror.py path/to/localdb.sql | mariadb MsSql
import re
import sys

MASTER_TABLES = ["CourseClass", "CourseSubjectType", "Course", "Chapter", "CourseOutline", "Subject", "Message", "Banner"]
# Tables whose rows the client downloads by change date; rows from the local seed count as changed on this date.
CHANGE_DATE_TABLES = ["Chapter", "CourseOutline", "Subject"]
SEED_DATE = "2024-03-01 00:00:00"

TYPES = [
    (r"\bINTEGER\s+PRIMARY\s+KEY\s+AUTOINCREMENT\b", "INT AUTO_INCREMENT PRIMARY KEY"),
    (r"\bIMAGE\b", "MEDIUMBLOB"),
    (r"\bBIT\b", "TINYINT(1)"),
    (r"\bDECIMAL\b(?!\s*\()", "DECIMAL(18,4)"),
    (r"\bTEXT\b", "MEDIUMTEXT"),
]


def statements(sql):
    """Splits the script into statements at semicolons outside quotes; drops -- comments."""
    out, buf, i, quoted = [], [], 0, False
    while i < len(sql):
        c = sql[i]
        if quoted:
            buf.append(c)
            if c == "'":
                if i + 1 < len(sql) and sql[i + 1] == "'":
                    buf.append("'")
                    i += 1
                else:
                    quoted = False
        elif c == "'":
            quoted = True
            buf.append(c)
        elif c == "-" and sql.startswith("--", i):
            while i < len(sql) and sql[i] != "\n":
                i += 1
            continue
        elif c == ";":
            out.append("".join(buf).strip())
            buf = []
        else:
            buf.append(c)
        i += 1
    if "".join(buf).strip():
        out.append("".join(buf).strip())
    return [s for s in out if s]


def target(statement):
    m = re.match(r"(CREATE\s+TABLE|ALTER\s+TABLE|INSERT\s+INTO|UPDATE|DELETE\s+FROM)\s+(\w+)", statement, re.I)
    return (m.group(1).upper().split()[0], m.group(2)) if m else (None, None)


def translate_types(statement):
    for pattern, replacement in TYPES:
        statement = re.sub(pattern, replacement, statement)
    return statement


def create_table(statement, table):
    body = translate_types(statement)
    if table in CHANGE_DATE_TABLES and not re.search(r"\bChangeDate\b", body):
        body = body[: body.rstrip().rfind(")")].rstrip() + ",\n    ChangeDate DATETIME NOT NULL DEFAULT '%s'\n)" % SEED_DATE
    return "DROP TABLE IF EXISTS %s;\n%s DEFAULT CHARSET=utf8mb4;" % (table, body)


def main():
    with open(sys.argv[1], encoding="utf-8") as f:
        sql = f.read()
    print("SET NAMES utf8mb4;")
    print("SET FOREIGN_KEY_CHECKS = 0;")
    for statement in statements(sql):
        kind, table = target(statement)
        if table not in MASTER_TABLES:
            continue
        if kind == "CREATE":
            print(create_table(statement, table))
        elif kind == "ALTER":
            print(translate_types(statement) + ";")
        else:
            print(statement + ";")
    print("SET FOREIGN_KEY_CHECKS = 1;")


if __name__ == "__main__":
    main()
