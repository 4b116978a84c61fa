CREATE TABLE cysalinPayeePayee1REL (cysalinPayeeNo VARCHAR(20), cysalinPayeeNo1 VARCHAR(20));
CREATE TABLE cyreRenSystemNo (Default_Year INT PRIMARY KEY, SystemNo INT);
