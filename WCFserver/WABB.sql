create table customer
(
    customer_id int not null primary key,
    customer_name varchar(20),
    cust_address varchar(100),
    cust_phone char(10),
    cust_fax char(10),
    cust_email varchar(15)
);

create table developer
(
    dev_id int not null primary key,
    dev_name varchar(15),
    dev_address varchar(100),
    dev_phone char(10),
    dev_email varchar(15)
);

create table project
(
    project_id int not null primary key,
    customer_id int references customer (customer_id),
    dev_id int references developer (dev_id),
    project_description varchar(100)
);

create table schedule
(
    project_id int,
    milestones varchar(25),
    expected_dates datetime,
    completed_dates datetime
);
