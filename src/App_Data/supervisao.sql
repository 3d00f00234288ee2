CREATE TABLE supervisao (situacao TEXT);
