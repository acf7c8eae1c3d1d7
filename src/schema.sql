CREATE TABLE printdpath(sn INTEGER, printer TEXT, dpath TEXT, computer TEXT, netcom TEXT, status TEXT);
CREATE TABLE gradetemp(sn INTEGER, name TEXT, CDate TEXT, sid INTEGER, wday TEXT, kind TEXT, computer TEXT, netcom TEXT, version TEXT, osversion TEXT, newyear TEXT);
CREATE TABLE shop(sn INTEGER, fromyear TEXT, toyear TEXT, billno TEXT);
