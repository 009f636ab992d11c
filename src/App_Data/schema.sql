CREATE TABLE users (username TEXT PRIMARY KEY, Name TEXT, type TEXT, password TEXT, email TEXT, contactnumber TEXT);
