#!/usr/bin/env python3
# Helper for the data-server stand-in: writes draws/<ID>.txt ("issue<TAB>code", newest first) with
# random codes for the issues up to now, following the draw rules in the library's Lottery.xml.
# Usage: python3 make_draws.py [--count 120] [--data DIR] [ID ...]   (no ID: every lottery)
import argparse
import datetime
import os
import random
import xml.etree.ElementTree as ET

HERE = os.path.dirname(os.path.abspath(__file__))
LOTTERY_XML = os.path.join(HERE, "..", "..", "002_IntelligentPlanning", "src", "Data", "Lottery.xml")
EPOCH = datetime.date(2020, 1, 1)


def issues(lot, now, count):
    first = datetime.datetime.strptime(lot.get("FirstTime"), "%H:%M")
    interval = float(lot.get("Interval"))
    per_day = int(lot.get("DayExpectCount"))
    fmt = lot.get("ExpectDate").replace("yyyy", "%Y").replace("MM", "%m").replace("dd", "%d")
    sep, width = lot.get("ExpectSeparator"), int(lot.get("ExpectLength"))
    out, day = [], now.date()
    while len(out) < count:
        start = datetime.datetime.combine(day, first.time())
        for i in range(per_day, 0, -1):
            if start + datetime.timedelta(minutes=interval * (i - 1)) > now:
                continue
            if fmt:
                out.append(day.strftime(fmt) + sep + str(i).zfill(width))
            else:
                out.append(str(1000000 + (day - EPOCH).days * per_day + i))
            if len(out) == count:
                break
        day -= datetime.timedelta(days=1)
    return out


def code(group):
    if group == "GP11X5":
        return ",".join("%02d" % n for n in random.sample(range(1, 12), 5))
    if group == "GPPK10":
        return "".join("%02d" % n for n in random.sample(range(1, 11), 10))
    return "".join(str(random.randint(0, 9)) for _ in range(3 if group == "GP3D" else 5))


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--count", type=int, default=120)
    ap.add_argument("--data", default=os.path.join(HERE, "data"))
    ap.add_argument("ids", nargs="*")
    a = ap.parse_args()
    os.makedirs(os.path.join(a.data, "draws"), exist_ok=True)
    now = datetime.datetime.now()
    for lot in ET.parse(LOTTERY_XML).getroot().iter("Lottery"):
        if a.ids and lot.get("ID") not in a.ids:
            continue
        lines = ["%s\t%s" % (i, code(lot.get("Group"))) for i in issues(lot, now, a.count)]
        with open(os.path.join(a.data, "draws", lot.get("ID") + ".txt"), "w", encoding="utf-8") as f:
            f.write("\n".join(lines) + "\n")


if __name__ == "__main__":
    main()
