-- Source of drawable/database, the prebuilt database DBHelper copies on first use. Column order follows DBHelper's INSERT lists and the struk* constructors (positional reads).
PRAGMA page_size = 1024;
CREATE TABLE laporan (id INTEGER PRIMARY KEY AUTOINCREMENT, idmikro TEXT, tipe TEXT, voucher TEXT, tanggal TEXT, harga REAL);
CREATE TABLE usermanager (id INTEGER PRIMARY KEY AUTOINCREMENT, idmikro TEXT, tipe TEXT, idvoucher TEXT, hp TEXT, aktif TEXT, bayar TEXT, admin TEXT, comment TEXT, tanggalmati TEXT, tanggal TEXT, harga REAL);
CREATE TABLE custom (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, detail TEXT);
CREATE TABLE ap (id INTEGER PRIMARY KEY AUTOINCREMENT, nama TEXT, merk TEXT, ip TEXT, username TEXT, password TEXT, port TEXT, monitor TEXT);
CREATE TABLE modem (id INTEGER PRIMARY KEY AUTOINCREMENT, nama TEXT, merk TEXT, ip TEXT, username TEXT, password TEXT, port TEXT, monitor TEXT);
CREATE TABLE ping (id INTEGER PRIMARY KEY AUTOINCREMENT, nama TEXT, ip TEXT, monitor TEXT, rendah TEXT);
CREATE TABLE setting (id INTEGER PRIMARY KEY, bahasa TEXT, host TEXT, internet TEXT, cuaca TEXT, "delete" TEXT, ban TEXT, premium TEXT, template TEXT, serialhp TEXT, idhp TEXT, modelhp TEXT);
CREATE TABLE mikrotik (id INTEGER PRIMARY KEY, username TEXT, password TEXT, iplokal TEXT, ippublik TEXT);
CREATE TABLE admin (id INTEGER PRIMARY KEY, nama TEXT, hp TEXT, alamat TEXT, namawifi TEXT);
-- Row 1 of each: NULL means not set yet (no router login, no admin phone/Wi-Fi, no bound device).
INSERT INTO setting (id, template) VALUES (1, 'Voucher 1');
INSERT INTO mikrotik (id) VALUES (1);
INSERT INTO admin (id) VALUES (1);
