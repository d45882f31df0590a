-- The product database tables the wizard reads (PostgreSQL).

-- Print servers; a printer is listed only when its server is here.
CREATE TABLE servers (
    server_id   integer PRIMARY KEY,
    server_name text    NOT NULL
);

-- Printers; the wizard lists the monitored ones. km_password is the device's admin password.
CREATE TABLE printers (
    printer_name text    PRIMARY KEY,
    printer_ip   text    NOT NULL,
    server_id    integer,
    monitored    boolean NOT NULL DEFAULT false,
    km_password  text
);

-- Settings rows keyed by f0 ('FTPServer': f1 = FTP server; 'NotifyMail': f1, f2 = notify mail).
CREATE TABLE settings (
    f0 text PRIMARY KEY,
    f1 text,
    f2 text
);
