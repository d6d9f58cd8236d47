-- Tables of library_management with the columns the forms read and write.
-- Safe to load again: nothing that exists is dropped or changed.
CREATE DATABASE IF NOT EXISTS library_management;
USE library_management;

CREATE TABLE IF NOT EXISTS users (
    username VARCHAR(50) PRIMARY KEY,
    password VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS members (
    member_id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS books (
    book_id INT AUTO_INCREMENT PRIMARY KEY,
    title VARCHAR(200) NOT NULL,
    status VARCHAR(20) NOT NULL DEFAULT 'Available'
);

CREATE TABLE IF NOT EXISTS borrow (
    borrow_id INT AUTO_INCREMENT PRIMARY KEY,
    book_id INT NOT NULL,
    member_id INT NOT NULL,
    borrow_date DATE NOT NULL,
    due_date DATE NOT NULL
);

CREATE TABLE IF NOT EXISTS returns (
    return_id INT AUTO_INCREMENT PRIMARY KEY,
    borrow_id INT NOT NULL,
    return_date DATE NOT NULL,
    fine_amount DECIMAL(10,2) NOT NULL,
    remarks VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS fines (
    fine_id INT AUTO_INCREMENT PRIMARY KEY,
    borrow_id INT NOT NULL,
    fine_amount DECIMAL(10,2) NOT NULL,
    amount_paid DECIMAL(10,2) NOT NULL DEFAULT 0,
    paid_status VARCHAR(20) NOT NULL DEFAULT 'Pending'
);

-- The login of a fresh install, admin with the password admin, hashed as PasswordHash does;
-- a password changed later is kept.
INSERT IGNORE INTO users (username, password)
VALUES ('admin', '9atT60a4sfCRWFi7Q09uKg==:XsY5grl72Tnf8GfE8AopgcvIl49/mlGYO2eTIrn/H6Y=');
